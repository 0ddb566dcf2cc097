/*
 * Builds MDX query text for a cube and carries out every database action by calling a remote web
 * service. The select and DML helpers put the query, together with the server, login, database and
 * password from Current, into a small XML settings document. Other methods build SQL and run it
 * through Exec_Select_query: permission filtering, drop-down sources, print header data, number
 * formats and financial-year bounds. AccessibleEntity's quoted code list is placed inside the "not
 * in" clauses of the drop-down queries. The layout template methods pass their work to the
 * service. ChangeTheme parses a colour specification string into the static ThemesColor fields.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Reckoner.Data;
using System.Xml;
using System.Threading;
using System.Windows;
using System.Drawing;

namespace Reporting
{
    /// <summary>
    /// Stateless helpers. Connection settings are read from Current on every call, so a change made
    /// to Current takes effect at the next call.
    /// </summary>
    public class BISCoreFunc
    {
       /// <summary>
       /// rowdims and coldims are comma-separated "Dimension.Hierarchy" entries, measures is a
       /// comma-separated list of measure names, and cube is the cube name. Each dimension entry
       /// becomes Hierarchize({DrilldownLevel({[Dimension].[Hierarchy].[All]})}), which is the All
       /// member drilled one level down. dicVal_filter and dicVal_hrchyFilter restrict the cube
       /// through a subselect in FROM. dicVal_selection and where together form the WHERE slicer.
       /// Any exception ends in a message box and an empty return.
       /// </summary>
       internal static string genMDXQuery(string cube,string rowdims, string coldims, string measures, Dictionary<string, ArrayList> dicVal_selection,Dictionary<string,ArrayList> dicVal_hrchyFilter, Dictionary<string,ArrayList> dicVal_filter, string where)
        {
            // Every failure inside the builder lands in the catch below. This includes an entry
            // with no '.' part, where GetValue(1) throws. The caller receives "" rather than an
            // exception.
            try
            {
                string[] _s1, _s2, _s3, _s4, _s5;
                string sel = rowdims;

                // Split always returns at least one element, even for an empty string. The Length
                // checks below therefore see 1 for a blank list, not 0.
                _s1 = sel.Split(',');
                sel = coldims;
                _s2 = sel.Split(',');
                sel = measures;
                _s3 = sel.Split(',');

                // This starting value is replaced in both branches below. It only fixes the shape
                // the query takes before the column axis is chosen.
                string query = "SELECT NON EMPTY CrossJoin(";
                // "#" or a blank coldims means no column dimensions. The column axis then holds
                // the measure set alone, wrapped in "({" here and closed by the "} )" that is
                // appended after the measures.
                if (coldims == "#" || coldims.Trim() == "")
                {
                    query = "SELECT NON EMPTY ({";
                }
                else
                {
                    query = "SELECT NON EMPTY CrossJoin(";
                    // With one column dimension, the columns become CrossJoin(drilled set,
                    // {measures}). The trailing "{" opens the measure set that the loop below
                    // fills.
                    if (_s2.Length == 1)
                    {
                        query = query + " " + "Hierarchize(" + "{" + "DrilldownLevel({[" + _s2[0].ToString().Split('.').GetValue(0).ToString().Trim() + "].[" + _s2[0].ToString().Split('.').GetValue(1).ToString().Trim() + "].[All]})" + "}" + ")" + ", " + "{";
                    }
                    else
                        if (_s2.Length > 1)
                        {
                            // With several column dimensions, their drilled sets are crossed
                            // first. For two entries a and b the text becomes CrossJoin(
                            // CrossJoin( Hierarchize(a) ,Hierarchize(b) ), { measures } ).
                            query = query + " " + "CrossJoin(";
                            for (int i = 0; i < _s2.Length; i++)
                            {
                                if (i == 0)
                                    query = query + " " + "Hierarchize(" + "{" + "DrilldownLevel({[" + _s2[i].ToString().Split('.').GetValue(0).ToString().Trim() + "].[" + _s2[i].ToString().Split('.').GetValue(1).ToString().Trim() + "].[All]})" + "}" + ") ";
                                else
                                    query = query + " " + ",Hierarchize(" + "{" + "DrilldownLevel({[" + _s2[i].ToString().Split('.').GetValue(0).ToString().Trim() + "].[" + _s2[i].ToString().Split('.').GetValue(1).ToString().Trim() + "].[All]})" + "}" + ") ";

                            }
                            query = query + ")" + ", " + "{";
                        }
                }


                // Each measure name is trimmed and wrapped. For example, "Qty, Value" gives
                // [Measures].[Qty] ,[Measures].[Value].
                for (int i = 0; i < _s3.Length; i++)
                {
                    if (i == 0)
                        query = query + " " + "[Measures].[" + _s3[i].Trim() + "]";
                    else
                        query = query + " " + ",[Measures].[" + _s3[i].Trim() + "]";
                }

                // Closes the measure set and then the CrossJoin, or the "(" opened for the
                // measures-only case. PARENT_UNIQUE_NAME asks the server to return each member's
                // parent unique name along with the member.
                query = query + "} " + ") DIMENSION PROPERTIES PARENT_UNIQUE_NAME ON COLUMNS " + "," + "  NON EMPTY ";

                // The row axis follows the same pattern as the columns but holds no measures. A
                // single row dimension gives one drilled set, and several give CrossJoin of all
                // their sets.
                if (_s1.Length == 1)
                {
                    query = query + " " + "Hierarchize(" + "{" + "DrilldownLevel({[" + _s1[0].ToString().Split('.').GetValue(0).ToString().Trim() + "].[" + _s1[0].ToString().Split('.').GetValue(1).ToString().Trim() + "].[All]})" + "}" + ") ";
                }
                else
                    if (_s1.Length > 1)
                    {
                        query = query + " " + "CrossJoin(";
                        for (int i = 0; i < _s1.Length; i++)
                        {
                            if (i == 0)
                                query = query + " " + "Hierarchize(" + "{" + "DrilldownLevel({[" + _s1[i].ToString().Split('.').GetValue(0).ToString().Trim() + "].[" + _s1[i].ToString().Split('.').GetValue(1).ToString().Trim() + "].[All]})" + "}" + ") ";
                            else
                                query = query + " " + ",Hierarchize(" + "{" + "DrilldownLevel({[" + _s1[i].ToString().Split('.').GetValue(0).ToString().Trim() + "].[" + _s1[i].ToString().Split('.').GetValue(1).ToString().Trim() + "].[All]})" + "}" + ") ";

                        }
                        query = query + ")";
                    }
            
                // The rows also carry PARENT_UNIQUE_NAME, so members on both axes arrive with
                // their parent names.
                query = query + " " + "DIMENSION PROPERTIES PARENT_UNIQUE_NAME ON ROWS ";



                // whr_dih collects the hierarchy-filter sets. Their values are copied in as
                // written, so each must already be a full MDX member expression, unlike the
                // key-based members built from dicVal_filter.
                string whr_dih = "";
                if (dicVal_hrchyFilter!=null && dicVal_hrchyFilter.Count!=0)
                {
                    // "#" is a sentinel. Each set is appended with a leading comma, and removing
                    // "#," drops the first comma. For example, "#,{a ,b },{c }" becomes "{a ,b
                    // },{c }". The second Replace removes a lone "#" left when every list was
                    // empty.
                    string whr = "#";
                    foreach (string ls in dicVal_hrchyFilter.Keys)
                    {
                        string key = ls;
                        ArrayList l = dicVal_hrchyFilter[key];
                        // Keys with empty value lists add nothing to the filter.
                        if (l.Count == 0)
                            continue;
                        whr = whr + "," + "{";
                        int j = 0;
                        foreach (string val in l)
                        {
                            string key_txt = val;
                            if (j == 0)
                                whr = whr + key_txt + " ";
                            else
                                whr = whr + "," + key_txt + " ";
                            j++;
                        }
                        whr = whr + "}";
                    }
                    whr = whr.Replace("#,", "");
                    whr = whr.Replace("#", "");

                    whr_dih = whr;
                }

                // Filter values restrict the cube through a subselect, FROM ( SELECT ( sets ) ON
                // COLUMNS FROM [cube] ), rather than through the slicer.
                if (dicVal_filter!=null && dicVal_filter.Count!=0)
                {
                    query = query + " FROM( SELECT (";
                    string whr = "#";
                    foreach (string ls in dicVal_filter.Keys)
                    {
                        string key = ls;
                        ArrayList l = dicVal_filter[key];
                        if (l.Count == 0)
                            continue;
                        // A first value of "All" stands for the whole hierarchy, and the remaining
                        // values for that key are ignored.
                        if (l[0].ToString().Trim() == "All")
                        {
                            whr = whr + "," + " [" + key.Split('.').GetValue(0).ToString().Trim() + "].[" + key.Split('.').GetValue(1).ToString().Trim() + "].[All] ";
                            continue;
                        }
                        else
                        {
                            // Other values become key members. For key "Territory.Territory" and
                            // values T1, T2 the set is {[Territory].[Territory].&[T1]
                            // ,[Territory].[Territory].&[T2] }.
                            whr = whr + "," + "{";
                            int j = 0;
                            foreach (string val in l)
                            {
                                string key_txt = val;
                                if (j == 0)
                                    whr = whr + "[" + key.Split('.').GetValue(0).ToString().Trim() + "].[" + key.Split('.').GetValue(1).ToString().Trim() + "].&[" + key_txt + "] ";
                                else
                                    whr = whr + "," + "[" + key.Split('.').GetValue(0).ToString().Trim() + "].[" + key.Split('.').GetValue(1).ToString().Trim() + "].&[" + key_txt + "] ";
                                j++;
                            }
                            whr = whr + "}";
                        }

                    }


                    // Hierarchy-filter sets join the same subselect tuple after the key-based
                    // sets.
                    if (whr_dih != "")
                        whr = whr + "," + whr_dih;
                    whr = whr.Replace("#,", "");

                    query = query + whr;

                    // The subselect closes here, and the outer query reads from it instead of from
                    // the cube directly.
                    query = query + ") " + "ON COLUMNS FROM" + " [" + cube.Trim() + "] )";

                }
                else
                {
                    // With no key filters, the hierarchy filter alone still produces a subselect.
                    // With neither kind of filter, the query reads from the bare cube name.
                    if (whr_dih!="")
                    {
                        query = query + " FROM( SELECT (";
                        query = query + whr_dih;
                        query = query + ") ON COLUMNS FROM" + " [" + cube.Trim() + "] )";
                    }
                    else
                        query = query + "FROM" + " [" + cube.Trim() + "]  ";
                }

                // dicVal_selection must not be null, because Count is read without a check. Every
                // list must hold at least one value, since l[0] is read directly, and an empty
                // list ends in the catch. With no selections, a non-empty where becomes the whole
                // slicer.
                if (dicVal_selection.Count > 0)
                {
                    query = query + " Where(";

                    string whr = "#";
                    foreach (string ls in dicVal_selection.Keys)
                    {
                        string key = ls;
                        ArrayList l = dicVal_selection[key];
                        // As in the filter loop, "All" selects the hierarchy's All member and
                        // ignores the remaining values for that key.
                        if (l[0].ToString().Trim() == "All")
                        {
                            whr = whr + "," + " [" + key.Split('.').GetValue(0).ToString().Trim() + "].[" + key.Split('.').GetValue(1).ToString().Trim() + "].[All] ";
                            continue;
                        }
                        else
                        {
                            whr = whr + "," + "{";
                            int j = 0;

                            foreach (string val in l)
                            {
                                string key_txt = val;
                                if (j == 0)
                                    whr = whr + "[" + key.Split('.').GetValue(0).ToString().Trim() + "].[" + key.Split('.').GetValue(1).ToString().Trim() + "].&[" + key_txt + "] ";
                                else
                                    whr = whr + "," + "[" + key.Split('.').GetValue(0).ToString().Trim() + "].[" + key.Split('.').GetValue(1).ToString().Trim() + "].&[" + key_txt + "] ";
                                j++;
                            }
                            whr = whr + "}";
                        }

                    }
                    whr = whr.Replace("#,", "");
                    // The caller's where text is appended after the selection sets inside the same
                    // Where( ).
                    if (where != "")
                    {
                        whr = whr + "," + where;
                    }
                    query = query + whr;
                    query = query + ")";

                }
                else if (where != "")

                    query = query + " " + "Where(" + where + ")";

                // Requests the formatting properties of each cell along with its value.
                query = query + " CELL PROPERTIES VALUE, FORMAT_STRING, LANGUAGE, BACK_COLOR, FORE_COLOR, FONT_FLAGS ";


                return query;
            }
            catch (Exception)
            {
                // The message is shown on the calling thread, so this method expects to run where
                // a message box can be displayed.
                System.Windows.Forms.MessageBox.Show("Error in generating MDX Statement. Please Check Report Definition.", "BIS");
                return "";
            }
        }
        /// <summary>
        /// Runs a select statement through the web service. Any exception from the call is turned
        /// into a message box and a null return, so every caller must check for null before reading
        /// Tables.
        /// </summary>
        public static  DataSet Exec_Select_query(string query)
        {
            XmlDocument xmlset = new XmlDocument();
            Reckoner.Data.EllalixWebService.Service1 WebService = new Reckoner.Data.EllalixWebService.Service1();
                WebService.Url = Current.WebService;
            // Empty-element template. Setting InnerText escapes XML-special characters, so the
            // query text can hold quotes or angle brackets without breaking the document.
            string xml ="<Setting><database/><server/><password/><login/><query/></Setting>";

                XmlDocument XMLDoc = new XmlDocument();
                XMLDoc.LoadXml(xml);
                XMLDoc.DocumentElement.SelectSingleNode("server").InnerText = Current.DBServer;
                XMLDoc.DocumentElement.SelectSingleNode("login").InnerText = Current.DBUid;
                XMLDoc.DocumentElement.SelectSingleNode("database").InnerText = Current.DBName;
                XMLDoc.DocumentElement.SelectSingleNode("password").InnerText = Current.DBPwd;
                XMLDoc.DocumentElement.SelectSingleNode("query").InnerText = query;


                DataSet data = null;

                try
                {
                    // This is the only step guarded by the try. Errors from building the XML
                    // document are not caught here.
                    data = WebService.Exec_Select_query(XMLDoc);
                }
                catch (Exception)
                {
                    // data stays null after this message, and that null is what the caller
                    // receives.
                    System.Windows.Forms.MessageBox.Show("Unable to connect remote server.", "BIS");
                }
                return data;
        }
        /// <summary>
        /// Sends a data-changing statement using the same settings document as Exec_Select_query.
        /// There is no try here, so service errors reach the caller. The string the service returns
        /// is passed back unchanged.
        /// </summary>
        internal static string ExecDMLQuery(string query)
        {
                string xml ="<Setting><database/><server/><password/><login/><query/></Setting>";


                Reckoner.Data.EllalixWebService.Service1 WebService = new Reckoner.Data.EllalixWebService.Service1();
                WebService.Url = Current.WebService;
                XmlDocument XMLDoc = new XmlDocument();

                XMLDoc.LoadXml(xml);

                XMLDoc.DocumentElement.SelectSingleNode("server").InnerText = Current.DBServer;
                XMLDoc.DocumentElement.SelectSingleNode("login").InnerText = Current.DBUid;
                XMLDoc.DocumentElement.SelectSingleNode("database").InnerText = Current.DBName;
                XMLDoc.DocumentElement.SelectSingleNode("password").InnerText = Current.DBPwd;
                XMLDoc.DocumentElement.SelectSingleNode("query").InnerText = query;

                return WebService.Exec_DML_query(XMLDoc);
        }

       internal static  string Get_NumberFormat()
        {
            string numberFormat_1 = "" ;

            System.Globalization.CultureInfo dateculture = Thread.CurrentThread.CurrentCulture;
            System.Globalization.NumberFormatInfo number = dateculture.NumberFormat;

            return numberFormat_1;
        }

       /// <summary>
       /// Returns "member unique name/caption" for the current period. Y gives the Calender All
       /// member, R the current year, M the month on Yr-Month, S the half year, Q the quarter, and
       /// D the month on the Calender hierarchy. An unknown code returns "". Month captions use the
       /// current culture's abbreviated month name.
       /// </summary>
       internal static string GetCurrentDate_Mdx(string format_typ)
       {
           string Filter_Str = "";
           string tomorrow = DateTime.Today.Date.ToString("yyyy-MM-dd") + "T00:00:00";
           string firstday = DateTime.Today.Year + "-01-01T00:00:00";


           switch (format_typ)
           {
               case "Y":
                   Filter_Str = "[Time].[Calender].[All]/All";
                   break;

               case "R":
                   // The year member key is the first day of the current year in
                   // yyyy-MM-ddT00:00:00 form, followed by the caption "Calender" and the year.
                   Filter_Str = "[Time].[Calender].[Year].&[" + DateTime.Today.Year + "-01-01T00:00:00]/Calender " + DateTime.Today.Year;
                   break;
               case "M":
                   Filter_Str = "[Time].[Yr-Month].[Month].&[" + DateTime.Today.Year + "-" + DateTime.Today.ToString("MM") + "-01T00:00:00]/" + DateTime.Today.ToString("MMM") + ", " + DateTime.Today.Year;
                   break;
               case "S":
                   // Months 1 to 6 map to the half-year keyed on January 1, and months 7 to 12 to
                   // the one keyed on July 1. A day in August therefore gives the -07-01 key with
                   // the caption "Semester 2,".
                   if (DateTime.Today.Month < 7)
                       Filter_Str = "[Time].[Yr-Half yr].[Half Year].&[" + DateTime.Today.Year + "-01-01T00:00:00]/Semester 1," + DateTime.Today.Year;
                   else
                       Filter_Str = "[Time].[Yr-Half yr].[Half Year].&[" + DateTime.Today.Year + "-07-01T00:00:00]/Semester 2," + DateTime.Today.Year;
                   break;
               case "Q":
                   int mon = DateTime.Today.Month;
                   // Quarter keys start on months 01, 04, 07 and 10. For month 5 the second test
                   // matches, which gives the -04-01 key and "Quarter 2,".
                   if (mon <= 3)
                       Filter_Str = "[Time].[Yr-Quarter].[Quarter].&[" + DateTime.Today.Year + "-01-01T00:00:00]/Quarter 1," + DateTime.Today.Year;
                   else if (mon <= 6)
                       Filter_Str = "[Time].[Yr-Quarter].[Quarter].&[" + DateTime.Today.Year + "-04-01T00:00:00]/Quarter 2," + DateTime.Today.Year;
                   else if (mon <= 9)
                       Filter_Str = "[Time].[Yr-Quarter].[Quarter].&[" + DateTime.Today.Year + "-07-01T00:00:00]/Quarter 3," + DateTime.Today.Year;
                   else if (mon <= 12)
                       Filter_Str = "[Time].[Yr-Quarter].[Quarter].&[" + DateTime.Today.Year + "-10-01T00:00:00]/Quarter 4," + DateTime.Today.Year;
                   break;
               // Builds the same first-of-month key as the M case, but on the Calender hierarchy
               // rather than Yr-Month.
               case "D":
                   Filter_Str = "[Time].[Calender].[Month].&[" + DateTime.Today.Year + "-" + DateTime.Today.ToString("MM") + "-01T00:00:00]/" + DateTime.Today.ToString("MMM") + ", " + DateTime.Today.Year;
                   break;
           }

           return (Filter_Str);
       }

       /// <summary>
       /// Maps an entity id to the "[Dimension].[Hierarchy]" text used in MDX. Unknown ids, and one
       /// listed id, return an empty string, so callers must treat "" as "no hierarchy".
       /// </summary>
       internal static string GetEntityVal(string entity_id)
       {
           string val_str = "";
   
           switch(entity_id)
           {
           
           case "00000039" :
               val_str = "[Unit].[Unit Name]";
               break;
           case "00000034" :
               val_str = "[Product].[Product Group]";
               break;
           case "00000035" :
               val_str = "[Territory].[Territory]";
               break;
           case "00000033" :
               val_str = "";
               break;
           case "00000038" :
               val_str = "[Godown].[Godown Group]";
               break;
           case "00000041" :
               val_str = "[Stock Group].[Stock Group]";
               break;
           case "00000056" :
               val_str = "[Plan Territory].[Plan Territory]";
               break;
           case "00001111" :
               val_str = "[Alt Territory].[Alt Territory]";
               break;
           default:
               val_str = "";
               break;

           }

           return val_str;


       }

       /// <summary>
       /// Returns the caption for a filter drop-down, and through the ref parameters gives the SQL
       /// for its items and whether several items may be chosen. Every query returns val, name and
       /// p_val columns, where p_val is the parent code. Codes largely come in pairs with identical
       /// SQL that differ only in the multi-select flag. An unknown code yields "", an empty Qry
       /// and false.
       /// </summary>
       public string GetFilterDropDownQuery(string entity_id,ref string Qry,ref bool isMultiSelect)
       {
           string q="";
           string result = "";

           bool isDropDownMultiSelect_1 = false;

           switch (entity_id)
           {
               case "1":
                   // The "(All)" row has val '00000000', and every unit row uses '00000000' as its
                   // p_val. The All row therefore acts as the parent of the whole flat list. Codes
                   // returned by AccessibleEntity are left out through "not in".
                   q = "select '00000000' as val, '(All)' as name, '********' as p_val union Select sut_unit_id as val, sut_unit_nam as name, '00000000' as p_val From t_sa_unit where sut_unit_id not in(" + AccessibleEntity(Current.UserId, "00000039", "View") + ")";
                   result = "Unit";
                   isDropDownMultiSelect_1 = false;
                   break;
               case "2":
                   q = "select '00000000' as val, '(All)' as name, '********' as p_val union Select sut_unit_id , sut_unit_nam, '00000000' From t_sa_unit where sut_unit_id not in(" + AccessibleEntity(Current.UserId, "00000039", "View") + ")";
                   result = "Unit";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "3":
                   // Group tables supply their own parent column as p_val, so these lists can nest
                   // rather than hang under a single All row.
                   q = "select t_fa_account_group.agp_grp_cd as val, agp_desc as name, agp_pan_grp_cd as p_val From t_fa_account_group where t_fa_account_group.agp_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000002", "View") + ")";
                   result = "Account Group";
                   isDropDownMultiSelect_1 = false;
                   break;
               case "4":
                   q = "select t_fa_account_group.agp_grp_cd as val, agp_desc as name, agp_pan_grp_cd as p_val From t_fa_account_group where t_fa_account_group.agp_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000002", "View") + ")";
                   result = "Account  Group";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "5":
                   q = "select t_inv_grp_cd as val, t_inv_grp_name as name , t_inv_grp_pan_grp_cd as p_val from t_inv_stk_group where t_inv_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000041", "View") + ")";
                   result = "Stock Group";
                   isDropDownMultiSelect_1 = false;
                   break;
               case "6":
                   q = "select t_inv_grp_cd as val, t_inv_grp_name as name , t_inv_grp_pan_grp_cd as p_val from t_inv_stk_group  where t_inv_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000041", "View") + ")";
                   result = "Stock Group";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "7":
                   q = "select spg_prod_grp_cd as val , spg_prod_grp_nam as name , spg_prod_par_grp_cd as p_val  from  t_sal_product_group where spg_prod_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000034", "View") + ")";
                   result = "Sales Product Group";
                   isDropDownMultiSelect_1 = false;
                   break;
               case "8":
                   q = "select spg_prod_grp_cd as val , spg_prod_grp_nam as name , spg_prod_par_grp_cd as p_val  from  t_sal_product_group where spg_prod_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000034", "View") + ")";
                   result = "Sales Product Group";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "11":
                   q = "select eg_emp_grp_code as val , eg_emp_grp_nam as name , eg_emp_par_grp_code as p_val from  t_pay_emp_group  where eg_emp_grp_code not in (" + AccessibleEntity(Current.UserId, "00000003", "View") + ")";
                   result = "Employee Group";
                   isDropDownMultiSelect_1 = false;
                   break;
               case "12":
                   q = "select eg_emp_grp_code as val , eg_emp_grp_nam as name , eg_emp_par_grp_code as p_val from  t_pay_emp_group  where eg_emp_grp_code not in (" + AccessibleEntity(Current.UserId, "00000003", "View") + ")";
                   result = "Employee Group";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "13":
                   q = "select ccg_grp_cd as val, ccd_grp_nam as name, ccg_par_grp_cd as p_val from t_co_cost_center_grp where ccg_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000043", "View") + ")";
                   result = "Cost Centre";
                   isDropDownMultiSelect_1 = false;
                   break;
               case "14":
                   q = "select ccg_grp_cd as val, ccd_grp_nam as name, ccg_par_grp_cd as p_val from t_co_cost_center_grp  where ccg_grp_cd not in(" + AccessibleEntity(Current.UserId, "00000043", "View") + ")";
                   result = "Cost Centre";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "15":
                   // Territories are further limited to rows with the fixed company id in the
                   // literal.
                   q = "select str_ter_cd as val , str_ter_nam as name, str_pan_ter_cd as p_val from   t_sal_territory   where   str_company_id  = '00000001' and str_ter_cd not in(" + AccessibleEntity(Current.UserId, "00000035", "View") + ")";
                   result = "Territory";
                   isDropDownMultiSelect_1 = false;
                   break;
               case "16":
                   q = "select str_ter_cd as val , str_ter_nam as name, str_pan_ter_cd as p_val from   t_sal_territory   where   str_company_id  = '00000001' and str_ter_cd not in(" + AccessibleEntity(Current.UserId, "00000035", "View") + ")";
                   result = "Territory";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "20":
                   // This list and the other lists that start with a union of the "(All)" row are
                   // not passed through AccessibleEntity, so every row of the source table is
                   // offered.
                   q = "select '00000000' as val, '(All)' as name, '********' as p_val union  select sad_agnt_cd as val, sad_agnt_nam as name,'00000000' from t_sal_agent_def";
                   result = "Agent";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "21":
                   q = "select t_inv_gdw_cd as val, t_inv_gdw_name  as name, t_inv_gdw_pan_gdw_cd as p_val  from t_inv_gdw where t_inv_gdw_cd not in(" + AccessibleEntity(Current.UserId, "00000038", "View") + ")";
                   result = "Godown";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "22":
                   q = "select t_inv_gdw_cd as val, t_inv_gdw_name  as name, t_inv_gdw_pan_gdw_cd as p_val  from t_inv_gdw where t_inv_gdw_cd not in(" + AccessibleEntity(Current.UserId, "00000038", "View") + ")";
                   result = "Godown";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "31":
                   q = "select '00000000' as val, '(All)' as name, '********' as p_val union  select acc_acc_no,acc_acc_nam,'00000000' from t_fa_account_mas where acc_sts = 'O'";
                   result = "Account";
                   isDropDownMultiSelect_1 = false;
                   break;
               case "32":
                   q = "select '00000000' as val, '(All)' as name, '********' as p_val union  select acc_acc_no,acc_acc_nam,'00000000' from t_fa_account_mas where acc_sts = 'O'";
                   result = "Account";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "27":
                   q = "select '00000000' as val, '(All)' as name, '********' as p_val union  select cdf_cust_cd,cdf_ctct_person,'00000000' from t_sal_customer_defn";
                   result = "Customer";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "34":
                   q = "select '00000000' as val, '(All)' as name, '********' as p_val union  select pus_sup_cd,pus_sup_name,'00000000' from t_pur_supplier";
                   result = "Supplier";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "35":
                   q = "select '00000000' as val, '(All)' as name, '********' as p_val union  select cc_centre_cd,cc_centre_nam,'00000000' from t_co_cost_centre";
                   result = "Cost Centre";
                   isDropDownMultiSelect_1 = false;
                   break;
               case "36":
                   q = "select '00000000' as val, '(All)' as name, '********' as p_val union  select cc_centre_cd,cc_centre_nam,'00000000' from t_co_cost_centre";
                   result = "Cost Centre";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "38":
                   q = "select '00000000' as val, '(All)' as name, '********' as p_val union  select pdf_prod_cd,pdf_cat_desc,'00000000' from t_sal_prod_defn";
                   result = "Product";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "39":
                   // The displayed name joins the trimmed short description with the trimmed
                   // symbol in brackets.
                   q = "select '00000000' as val, '(All)' as name, '********' as p_val union  select cur_cur_cd, (rtrim(cur_sht_desc) + '(' + rtrim(cur_cur_sym) + ')') as dsc,'00000000' from t_fa_currency_master";
                   result = "Currency";
                   isDropDownMultiSelect_1 = true;
                   break;
               case "40":
                   q = "select '00000000' as val, '(All)' as name, '********' as p_val union  select cur_cur_cd, (rtrim(cur_sht_desc) + '(' + rtrim(cur_cur_sym) + ')') as dsc,'00000000' from t_fa_currency_master";
                   result = "Currency";
                   isDropDownMultiSelect_1 = true;
                   break;
               // An unknown code still reaches the ref assignments below, so Qry and isMultiSelect
               // are always overwritten.
               default:
                   q = "";
                   result = "";
                   break;

           }

           Qry = q;
           isMultiSelect = isDropDownMultiSelect_1;
           return result;




       }

       /// <summary>
       /// Translates an entity code into another filter code. Some codes map to themselves, while
       /// others are exchanged in pairs, for example "4" and "19", and "14" and "18". Results
       /// include codes handled by GetFilterDropDownQuery, such as 31, 36 and 38. Codes not listed
       /// return "".
       /// </summary>
       public string GetEntFilterCodeForCustomRpt(string _ent_cd)
       {
           string result = "";

           switch (_ent_cd)
           {
               case "1":
                   result = "1";
                  break;
               case "3":
                   result = "31";
                  break;
               case "19":
                  result = "4";
                  break;
               case "4":
                  result = "19";
                  break;
               case "9":
                  result = "9";
                  break;
               case "10":
                  result = "10";
                  break;
               case "13":
                  result = "36";
                  break;
               case "23":
                  result = "13";
                  break;
               case "27":
                  result = "27";
                  break;
               case "11":
                  result = "11";
                  break;
               case "22":
                  result = "12";
                  break;
               case "12":
                  result = "21";
                  break;
               case "20":
                  result = "20";
                  break;
               case "18":
                  result = "14";
                  break;
               case "14":
                  result = "18";
                  break;
               case "16":
                  result = "16";
                  break;
               case "2":
                  result = "2";
                  break;
               case "8":
                  result = "38";
                  break;
               case "7":
                 result = "8";
                  break;
               case "5":
                  result = "5";
                  break;
               case "21":
                  result = "6";
                  break;
               case "6":
                  result = "34";
                  break;
               case "17":
                  result = "17";
                  break;
               case "15":
                  result = "15";
                  break;
           }
           return result;
       }

       /// <summary>
       /// Queries the grant rows for this user, entity and action, and returns their sgr_type
       /// values as a quoted, comma-separated list for use inside "not in (...)". The list starts
       /// with '' so it is never empty when the query succeeds; rows A and B give "'','A','B'". If
       /// the query fails, the method returns "".
       /// </summary>
       private string AccessibleEntity(string user_id,string entity,string action)
        {
            string Accessible_datas = "''";
                

                string sql_str;
                DataSet dsS;
                // Single quotes in user_id are doubled so the value stays inside its SQL literal.
                sql_str = "select distinct sgr_type  from t_sa_grant where sgr_class='2'  and t_sa_grant.sgr_usr_id ='" + (user_id ?? "").Replace("'", "''") + "' and sgr_fun_nam='" + entity + "' and sgr_perm='R' and t_sa_grant.sgr_action = '" + action + "'";

                dsS = Exec_Select_query(sql_str);
            
                 
                // A null dataset means Exec_Select_query has already shown its connection message.
                if (dsS == null || dsS.Tables.Count == 0)
                    return "";

                foreach (DataRow dr1 in dsS.Tables[0].Rows)
                Accessible_datas = Accessible_datas + ",'" + dr1["sgr_type"].ToString() + "'";

                 return (Accessible_datas);

        }
       /// <summary>
       /// Asks the web service for the accessible codes of one document and action within a unit.
       /// The settings document uses its own element names, and fixes func_calss, ref_class and
       /// ref_id to the literals shown. There is no try, so service errors propagate to the caller.
       /// </summary>
       internal DataSet Fun_of_get_accessible_code(string unit_id, string user_id,string doc_id,string action)
        {
            Reckoner.Data.EllalixWebService.Service1 WebService = new Reckoner.Data.EllalixWebService.Service1();
                WebService.Url = Current.WebService;

                XmlDocument XMLDoc = new XmlDocument();
                string xml = "<Setting><user/><func_calss/><doc_id/><action/><ref_class/><ref_id/><unit_id/><database/><log/><server_name/><passwd/></Setting>";

                XMLDoc.LoadXml(xml);
                XMLDoc.DocumentElement.SelectSingleNode("user").InnerText = user_id;
                XMLDoc.DocumentElement.SelectSingleNode("func_calss").InnerText = "1" ;
                XMLDoc.DocumentElement.SelectSingleNode("doc_id").InnerText = doc_id;
                XMLDoc.DocumentElement.SelectSingleNode("action").InnerText = action;
                XMLDoc.DocumentElement.SelectSingleNode("ref_class").InnerText = "2";
                XMLDoc.DocumentElement.SelectSingleNode("ref_id").InnerText = "00000039";
                XMLDoc.DocumentElement.SelectSingleNode("unit_id").InnerText = unit_id ;
                XMLDoc.DocumentElement.SelectSingleNode("server_name").InnerText = Current.DBServer;
                XMLDoc.DocumentElement.SelectSingleNode("log").InnerText = Current.DBUid;
                XMLDoc.DocumentElement.SelectSingleNode("database").InnerText = Current.DBName;
                XMLDoc.DocumentElement.SelectSingleNode("passwd").InnerText = Current.DBPwd;

                DataSet ds = new DataSet();

                // The DataSet created above is replaced by the service result, so the method
                // returns whatever the service returns.
                ds = WebService.Fun_of_get_accessible_code(XMLDoc);
                
                return ds;

        }
       /// <summary>
       /// Returns a 6-by-4 grid of header text for printing, or null when the first query fails.
       /// Rows 1 to 5 are filled from print-info rows for the company and unit, or from the company
       /// table when no such rows exist. Row 0 is never filled and keeps its blank cells.
       /// </summary>
       public string[,] GetHeaderPrintData(string comp_id,string unit_id,ref System.Drawing.Image img)
        {
            string[,] resultArray = new string[6, 4];
            int j = 0;
            // Each cell starts as a single space, so cells that are never filled print as a blank
            // rather than as null.
            for (int i = 0; i < 6; i++)
            {
                for ( j = 0; j < 4; j++)
                    resultArray[i, j] = " ";
            }

            string sel_str = "";
            DataSet dsF = null;
            DataRow[] drF;
            DataRow dr;

            // Only the unit-wide rows, with '*' as both document id and document type, are read.
            // Quotes in the ids are doubled.
            sel_str = "select * from t_sa_doc_print_info where print_info_comp_id='" + (comp_id ?? "").Replace("'", "''") + "' and print_info_unit_id='" + (unit_id ?? "").Replace("'", "''") + "' and print_info_doc_id = '*' and print_info_doc_typ = '*'";
                                        

                    dsF = Exec_Select_query(sel_str);

                    if (dsF == null || dsF.Tables.Count == 0)
                        return null;
                    if (dsF.Tables[0].Rows.Count > 0)
                    {
                        // Type '1' rows supply values only, placed in row 1.
                        drF = dsF.Tables[0].Select("print_info_info_typ='1'");
                        j = 0;
                        foreach (DataRow drF_1 in drF)
                        {
                            dr = drF_1;

                            // At most four entries per type are used, one per column, and any
                            // further rows are skipped.
                            if (j == 4)
                                break;
                            resultArray[1, j] = dr["print_info_info_value"].ToString();
                            j++;
                        }
                        // Type '3' rows place the name, padded on the right, in row 2 and the
                        // value, indented by two spaces, directly below it in row 3.
                        drF = dsF.Tables[0].Select("print_info_info_typ='3'");
                        j = 0;
                        foreach (DataRow drF_1 in drF)
                        {
                            dr = drF_1;

                            if (j == 4)
                                break;
                            resultArray[2, j] = dr["print_info_info_name"].ToString() + "  ";
                            resultArray[3, j] = "  " + dr["print_info_info_value"].ToString();
                            j++;
                        }
                        // Type '2' rows follow the same name-over-value layout in rows 4 and 5.
                        drF = dsF.Tables[0].Select("print_info_info_typ='2'");
                        j = 0;
                        foreach (DataRow drF_1 in drF)
                        {
                            dr = drF_1;
                            if (j == 4)
                                break;
                            resultArray[4, j] = " " + dr["print_info_info_name"].ToString() + " ";
                            resultArray[5, j] = "  " + dr["print_info_info_value"].ToString();
                            j++;
                        }

                    }
                    else
                    {
                        // Fallback when no print-info rows exist. The first four selected columns
                        // are the name and the three address lines, with add3 built as "state
                        // (country)", and they fill row 1. The email goes under an "E-Mail" label
                        // in column 0.
                        sel_str = "select sco_co_nam,sco_add1,sco_add2,sco_state+' ('+sco_country+')' add3,sco_logo,sco_logo_img,ISNULL(sco_email,'') sco_email from t_sa_company";
                        dsF = Exec_Select_query(sel_str);
                        for (j = 0; j < 4; j++)
                            resultArray[1, j] = dsF.Tables[0].Rows[0][j].ToString();
                        resultArray[2, 0] = "E-Mail";
                        resultArray[3, 0] = dsF.Tables[0].Rows[0]["sco_email"].ToString();



                    }
                                
            return resultArray;
           
        }
       /// <summary>
       /// Passes the layout document to the service, which reports any problem through err_msg.
       /// </summary>
       public void SaveLayoutTemplate(XmlDocument xmldoc, string path, string fileName, ref string err_msg)
       {
           Reckoner.Data.EllalixWebService.Service1 WebService = new Reckoner.Data.EllalixWebService.Service1();
           WebService.Url = Current.WebService;
           WebService.SaveLayoutTemplate(xmldoc, path, fileName, ref err_msg);
       }
       /// <summary>
       /// Fetches a layout from the service and writes it to a local file, returning that file's
       /// path. A non-empty err_msg returns "" without writing anything. Every call writes to the
       /// same temp_1.xml in the Internet cache folder, so each load replaces the previous file.
       /// </summary>
       public string LoadLayoutTemplate(string path, string fileName, ref string err_msg)
       {
           Reckoner.Data.EllalixWebService.Service1 WebService = new Reckoner.Data.EllalixWebService.Service1();
           WebService.Url = Current.WebService;
           XmlNode result = WebService.LoadLayoutTemplate(path, fileName, ref err_msg);

           if (err_msg != "")
               return "";

           string fullfilename = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) + "\\temp_1.xml";

           // The returned node is attached as the root of its own owner document, so that the
           // document can be saved as a complete XML file.
           XmlDocument doc = result.OwnerDocument;
           doc.AppendChild(result);
           doc.Save(fullfilename);

           return fullfilename;

       }
       /// <summary>
       /// Passes the delete request to the service, which reports any problem through err_msg.
       /// </summary>
       public void DeleteLayoutTemplate(string path, string fileName, ref string err_msg)
       {
           Reckoner.Data.EllalixWebService.Service1 WebService = new Reckoner.Data.EllalixWebService.Service1();
           WebService.Url = Current.WebService;
           WebService.DeleteLayoutTemplate(path, fileName, ref err_msg);
       }
       /// <summary>
       /// Lists the sub-templates of a layout, keyed by the part of the name after
       /// "&lt;base&gt;_S_". For fileName "Sales.xml", the entry "Sales_S_Region.xml" is stored
       /// under the key "Region" with the full name as its value. Any exception ends silently and
       /// returns the entries added so far.
       /// </summary>
       public Dictionary<string, string> GetSubLayoutTemplate(string path, string fileName, ref string err_msg)
       {
           Dictionary<string, string> rt = new Dictionary<string, string>();

           Reckoner.Data.EllalixWebService.Service1 WebService = new Reckoner.Data.EllalixWebService.Service1();
           WebService.Url = Current.WebService;
           try
           {
               string[] result = WebService.GetSubTemplate(path, fileName, ref err_msg);

               foreach (string s in result)
               {
                   // Blank names are skipped. A repeated key makes Add throw, and the catch then
                   // stops the loop at that point.
                   if (s.Trim() != "")
                   {
                      rt.Add( s.Replace(fileName.Replace(".xml","")+"_S_","").Replace(".xml",""), s);
                   
                   }
                   
               }
           }
           catch (Exception)
           {
           
           }
           
           return rt;  
       }
       /// <summary>
       /// Builds a composite format string. The curr_frac argument is replaced by the decimal
       /// places stored for currency '000', or by Current.Curr_frac when that row cannot be read.
       /// With 2 places, a separator and the symbol "$", the result is "${0:0,0.00}".
       /// </summary>
       internal static string GetNumberFormat(int curr_frac,bool isThousandSep,string curr_symbol)
       {
           string numberFormat_1 = "";
           string dif = "";
           DataSet d1 = BISCoreFunc.Exec_Select_query("select cur_dec_pos_rqd from t_fa_currency_master where cur_cur_cd='000'");
           if (d1 != null && d1.Tables.Count > 0 && d1.Tables[0].Rows.Count > 0)
               curr_frac = int.Parse(d1.Tables[0].Rows[0][0].ToString());
           else
               curr_frac = Current.Curr_frac;

           // One "0" is added per decimal place, so each place is always shown, including trailing
           // zeros.
           for (int i = 0; i < curr_frac; i++)
           {
               dif = dif + "0";
           }
           if (isThousandSep == true)
               numberFormat_1 = curr_symbol + "{0:0,0." + dif + "}";
           else
               numberFormat_1 = curr_symbol + "{0:0." + dif + "}";



           return numberFormat_1;

       }
       /// <summary>
       /// Returns the start and end of the financial year that contains dt, as a two-element array.
       /// The query takes the rows whose range includes dt for the fixed company id. Exactly one
       /// matching row is required: zero or several rows, or a failed query, throw an exception
       /// instead of returning.
       /// </summary>
       public DateTime[] GetFinacialYear(DateTime dt)
       {
           DateTime[] result=new DateTime[2];
           result[0] = new DateTime(1000, 1, 1);
           result[1] = new DateTime(1000, 1, 1);
           DataSet ds = null;
          
             string whr_str = @"Select t_fa_fin_yr_defn.fyd_cur_fin_yr_from as fr_yr,
                        t_fa_fin_yr_defn.fyd_cur_fin_yr_to as to_yr,
                        t_fa_fin_yr_defn.fyd_sts 
                        From t_fa_fin_yr_defn 
                        where  (t_fa_fin_yr_defn.fyd_co_id = '00000001') 
                        and (t_fa_fin_yr_defn.fyd_cur_fin_yr_to >= '" + dt.ToString("yyyy-MM-dd") + @"')
                        and (t_fa_fin_yr_defn.fyd_cur_fin_yr_from <= '" + dt.ToString("yyyy-MM-dd") + @"')
                          Order by  t_fa_fin_yr_defn.fyd_cur_fin_yr_from desc";

            

             ds = BISCoreFunc.Exec_Select_query(whr_str);
            if (ds == null || ds.Tables.Count == 0)
                throw new Exception("Error in fetching financial year data.");

            if (ds.Tables[0].Rows.Count == 1)
            {

                result[0] = Convert.ToDateTime(ds.Tables[0].Rows[0][0].ToString());
                result[1] = Convert.ToDateTime(ds.Tables[0].Rows[0][1].ToString());
            }
            else
            {
                throw new Exception("Financial Year Not Defined for current date.");

            }

            return result;
       }
       /// <summary>
       /// Parses "key=value" pairs separated by ';' into colours. A value containing ',' is read as
       /// R,G,B integers, one containing '#' as hex, and anything else as a colour name. For
       /// example, "grdcol=10,20,30;grdFcol=#FFFFFF;panelcol1=White;panelcol2=Gray" sets all four
       /// theme fields. Those four keys must be present, or the lookups below throw. A repeated key
       /// throws on Add. The method always returns "".
       /// </summary>
       internal static string ChangeTheme(string strColor)
       {
           Dictionary<string, Color> clr = new Dictionary<string, Color>();
           
           string strCla = strColor;
           foreach (string item in strCla.Split(';'))
           {
               // Empty segments, such as one after a trailing ';', are skipped. A non-empty
               // segment without '=' throws at GetValue(1).
               if (item.Trim() != "")
               {
                   if (item.Split('=').GetValue(1).ToString().Contains(','))
                   {
                       string[] clrArr = item.Split('=').GetValue(1).ToString().Trim().Split(',');
                       clr.Add(item.Split('=').GetValue(0).ToString().Trim(), Color.FromArgb((int.Parse(clrArr.GetValue(0).ToString())), (int.Parse(clrArr.GetValue(1).ToString())), (int.Parse(clrArr.GetValue(2).ToString()))));
                   }
                   else if (item.Split('=').GetValue(1).ToString().Contains('#'))
                   {
                       clr.Add(item.Split('=').GetValue(0).ToString().Trim(), HexStringToColor(item.Split('=').GetValue(1).ToString().Trim()));
                   }
                   else
                   {
                       clr.Add(item.Split('=').GetValue(0).ToString().Trim(), (Color.FromName(item.Split('=').GetValue(1).ToString().Trim())));
                   }
               }
           }

           // The theme fields are assigned only after the whole string has parsed, so any parse
           // error leaves them unchanged.
           ThemesColor.gridColor = clr["grdcol"];
           ThemesColor.gridForeColor = clr["grdFcol"];
           ThemesColor.PanelColor1 = clr["panelcol1"];
           ThemesColor.PanelColor2 = clr["panelcol2"];

           return "";

       }
       /// <summary>
       /// Parses a base-16 string, so "1A" gives 26. Text that cannot be parsed gives 0 instead of
       /// an exception.
       /// </summary>
       private static int HexStringToBase10Int(string hex)
       {
           int result = 0;
           try
           {
               result = Convert.ToInt32(hex, 16);
           }
           catch
           {
               result = 0;
           }
           return result;
       }
       /// <summary>
       /// Removes '#' and requires exactly six characters, then reads each two-character pair as a
       /// channel, so "#FF8000" gives 255, 128, 0. A pair that cannot be parsed becomes 0 through
       /// HexStringToBase10Int.
       /// </summary>
       private static Color HexStringToColor(string hex)
       {
           hex = hex.Replace("#", "");
           if (hex.Length != 6)
               throw new Exception(hex + " is not a valid 6-place hexadecimal color code.");
           string r = hex.Substring(0, 2);
           string g = hex.Substring(2, 2);
           string b = hex.Substring(4, 2);
           return Color.FromArgb(HexStringToBase10Int(r), HexStringToBase10Int(g), HexStringToBase10Int(b));
       }
    }
}
