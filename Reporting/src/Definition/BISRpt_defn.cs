/*
 * Creates and edits three kinds of report definition: OLAP reports ("C") and SQL gadgets ("G")
 * stored in t_dash_comp_defn, and registered queries ("Q") stored in t_sa_sql_defn. On load it
 * fills the left tree with the existing definitions under three root nodes tagged with those
 * letters, and it fills the fixed drop-down lists. A click on a node sets the shared Typ field
 * from the node's own tag or its parent's tag, rebuilds the entity and module lists for that kind,
 * and then either clears the form for a new definition (root node) or loads an existing one by id
 * (child node). Save packs every field into an XML settings document and passes it to
 * SaveReportDefn together with Typ and a modify flag taken from IsNew. When the form was opened
 * with a query from a caller, the save also sends the checked users to SaveReportUserAssociation.
 */
using System;
using System.Data;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Reporting.MyControl;


namespace Reporting.Definition
{
    public partial class BISRpt_defn : MyForm
    {

        #region Variables taken

        /// <summary>
        /// Query text passed in by the three-argument constructor. When it is non-empty, the form
        /// is in browser mode: Load auto-selects the OLAP root, disables the tree and shows the
        /// user tab, and every new definition is pre-filled with this text.
        /// </summary>
        string NewrptQry = "";
        /// <summary>
        /// Default entity values from the caller, applied to the five entity combos when a root
        /// node is clicked. When the list is non-empty, indices 0 to 4 are read, so it must hold at
        /// least five items. Null items fall back to the placeholder value.
        /// </summary>
        ArrayList _def_ent_from_browser = new ArrayList();
        /// <summary>
        /// Default value for cmbYearTyp when a root node is clicked. "N" matches the "No" row that
        /// LoadEntity adds to the year-type list.
        /// </summary>
        string _def_cal_from_browser = "N";

        BIS_ADOMDDB Obj_Adomd = null;

        System.Collections.Generic.Dictionary<string, string> Entity_Val = new System.Collections.Generic.Dictionary<string, string>();
        /// <summary>
        /// Current definition kind, one of "C", "G" or "Q", set by treeView1_NodeMouseClick.
        /// LoadEntDpDown, the entity handler and Get_Max_Rpt_id all read it, and the save call
        /// receives it. It starts as "C" so that the first LoadEntDpDown call during Load builds
        /// the OLAP lists.
        /// </summary>
        string Typ = "C";

        private string cubeName = "ReckonerBIS";

        /// <summary>
        /// Slot i holds the entity id chosen in the combo whose Tag is i+1. A slot stays null until
        /// that combo first reports a selection. Contains over the whole array is how duplicates
        /// across the five combos are detected.
        /// </summary>
        string[] arrSelectEnt = new string[5];
        /// <summary>
        /// When true, save allocates a fresh id through Get_Max_Rpt_id and sends IsModify false. It
        /// becomes false after a successful save or when an existing definition is loaded, so later
        /// saves overwrite the id shown in txt_rptID.
        /// </summary>
        bool IsNew = true;

        #endregion


        public BISRpt_defn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs only the parameterless constructor; name and id are not stored anywhere.
        /// </summary>
        public BISRpt_defn(string name, string id) : this()
        {
        }

        /// <summary>
        /// This constructor does not chain to this(), so it calls InitializeComponent itself. It
        /// stores the caller's values before Load fires, and Load reads them.
        /// </summary>
        public BISRpt_defn(string Qry, ArrayList def_entity, string def_cal)
        {
            InitializeComponent();
            NewrptQry = Qry;
            _def_ent_from_browser = def_entity;
            _def_cal_from_browser = def_cal;
        }

        private void frm_defn_Load(object sender, EventArgs e)
        {
            Obj_Adomd = new BIS_ADOMDDB(Current.OLAP_ConStr, Current.OlapDB);

            // LoadEntity runs outside the try below. An exception from its module query therefore
            // leaves the Load handler instead of showing the connection message.
            LoadEntity();
            try
            {
                // "order by 2" sorts by dcd_obj_name. Type "C" rows go under root 0 and every
                // other row under root 1, which relies on the designer's root order: OLAP Report,
                // SQL Gadgets, Query Registration.
                DataSet ds = BISCoreFunc.Exec_Select_query("select dcd_obj_id, dcd_obj_name, dcd_obj_type from t_dash_comp_defn where dcd_obj_type in ('C','G') order by 2");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    TreeNode tnd = new TreeNode();
                    tnd.Text = dr["dcd_obj_name"].ToString();
                    // A child's Tag holds the object id. The click handler tells roots from
                    // children by whether the tag equals one of the kind letters.
                    tnd.Tag = dr["dcd_obj_id"].ToString();
                    if (dr["dcd_obj_type"].ToString().Trim() == "C")
                        treeView1.Nodes[0].Nodes.Add(tnd);
                    else
                        treeView1.Nodes[1].Nodes.Add(tnd);
                }

                // Only ids beginning with "U" are listed under root 2, which is the same prefix
                // Get_Max_Rpt_id gives new query ids.
                ds = BISCoreFunc.Exec_Select_query("select sql_id, sql_nam from t_sa_sql_defn where sql_id like 'U%'");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    TreeNode tnd = new TreeNode();
                    tnd.Text = dr["sql_nam"].ToString();
                    tnd.Tag = dr["sql_id"].ToString();
                    treeView1.Nodes[2].Nodes.Add(tnd);
                }

               ds = BISCoreFunc.Exec_Select_query("select * from t_sys_code where sys_cod_nam = 'gad_type'");
               cmbRptTyp.DataSource = ds.Tables[0];
               cmbRptTyp.DisplayMember = "sys_cod_desc";
               cmbRptTyp.ValueMember = "sys_cod_val";
               // Index 1 needs at least two gad_type rows. With fewer, ArgumentOutOfRangeException
               // is thrown and caught below.
               cmbRptTyp.SelectedIndex = 1;
                
               // Index 0 of the year-type list is "No" with value "N".
               cmbYearTyp.SelectedIndex = 0;
               

            }
            catch (Exception )
            {
                // Any failure in the three queries or the bindings lands here, so the tree may be
                // partly filled.
                MessageBox.Show("Error in Loading Data from Server. Please Check Connection Setting.", "BIS");
            }

            txt_crtd_by.Text = Current.UserId;
            // The "dd/MMM/yyyy" format gives a two-digit day, the current culture's abbreviated
            // month name and a four-digit year. The same format is used wherever these date boxes
            // are refreshed.
            txt_crtd_dt.Text = DateTime.Today.ToString("dd/MMM/yyyy");
            txt_mod_by.Text = Current.UserId;
            txt_mod_dt.Text = DateTime.Today.ToString("dd/MMM/yyyy");

            // Removes the Associate Users page (index 2) from the tab strip. The tab_users object
            // survives, so it can be added back below in browser mode.
            tabControl1.TabPages.RemoveAt(2);
            if (NewrptQry != "")
            {
                // Simulates a left click on the OLAP root, so the form starts as a new OLAP
                // definition pre-filled with NewrptQry, and that handler also loads the user list.
                // The tree is then disabled, so the kind cannot change and the user list is filled
                // only once.
                TreeNodeMouseClickEventArgs Tnm = new TreeNodeMouseClickEventArgs(treeView1.Nodes[0], System.Windows.Forms.MouseButtons.Left, 0, 0, 0);
                treeView1_NodeMouseClick(treeView1, Tnm);
                treeView1.Enabled = false;
                tabControl1.TabPages.Add(tab_users);
            }
        }

        private void LoadEntity()
        {
            // Entity and module lists are built first, using the initial Typ of "C".
            LoadEntDpDown();
           
            DataTable dtHeader = new DataTable();
            dtHeader.Columns.Add(new DataColumn("name"));
            dtHeader.Columns.Add(new DataColumn("value"));
            // The placeholder's value is "", and save writes SelectedValue, so leaving "--Select
            // One--" stores an empty report header.
            dtHeader.Rows.Add("--Select One--", "");
            dtHeader.Rows.Add("Summary", "S");
            dtHeader.Rows.Add("Custom", "C");
            dtHeader.Rows.Add("Detail", "D");
            dtHeader.Rows.Add("None", "N");
            cmb_header.DataSource = dtHeader;
            cmb_header.DisplayMember = "name";
            cmb_header.ValueMember = "value";
            cmb_header.SelectedIndex = 0;
            
            // Value "0" is this list's placeholder. Definitions loaded from the database fall back
            // to "1" through isnull in the load queries.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("name"));
            dt.Columns.Add(new DataColumn("value"));
            dt.Rows.Add("--Select One--", "0");
            dt.Rows.Add("String", "1");
            dt.Rows.Add("integer", "2");
            dt.Rows.Add("decimal", "3");
            dt.Rows.Add("date", "4");
            dt.Rows.Add("time", "5");
            dt.Rows.Add("datetime", "6");
            dt.Rows.Add("boolean", "7");
            dt.Rows.Add("numeric", "8");

            // Each combo gets its own Copy. Binding one DataTable to several combos on the same
            // form would share a currency manager and make all five move together.
            cmbPtyp1.DataSource = dt.Copy();
            cmbPtyp1.DisplayMember = "name";
            cmbPtyp1.ValueMember = "value";

            cmbPtyp2.DataSource = dt.Copy();
            cmbPtyp2.DisplayMember = "name";
            cmbPtyp2.ValueMember = "value";

            cmbPtyp3.DataSource = dt.Copy();
            cmbPtyp3.DisplayMember = "name";
            cmbPtyp3.ValueMember = "value";

            cmbPtyp4.DataSource = dt.Copy();
            cmbPtyp4.DisplayMember = "name";
            cmbPtyp4.ValueMember = "value";

            cmbPtyp5.DataSource = dt.Copy();
            cmbPtyp5.DisplayMember = "name";
            cmbPtyp5.ValueMember = "value";

            DataTable dt1 = new DataTable();
            dt1.Columns.Add(new DataColumn("name"));
            dt1.Columns.Add(new DataColumn("value"));
            dt1.Rows.Add("No", "N");
            dt1.Rows.Add("Yes", "Y");
            dt1.Rows.Add("Year", "R");
            dt1.Rows.Add("Year-Month", "M");
            dt1.Rows.Add("Year-Semester", "S");
            dt1.Rows.Add("Year-Quarter", "Q");
            dt1.Rows.Add("Year-Month-Date", "D");

            // The year-type values are what save writes to user_date, and they are what the load
            // paths and _def_cal_from_browser select by.
            cmbYearTyp.DataSource = dt1;
            cmbYearTyp.DisplayMember = "name";
            cmbYearTyp.ValueMember = "value";

            // Keys are the small entity codes that the "Q" list uses. Paired codes such as 1 and
            // 2, or 7 and 8, map to the same id named in the trailing comments. Dictionary.Add
            // throws on a repeated key, so LoadEntity can run only once per form instance.
            Entity_Val.Add("0", "");
            Entity_Val.Add("1", "00000039");    // Unit Dim ID ( DYM_UNIT_ID )
            Entity_Val.Add("2", "00000039");    // Unit Dim ID ( DYM_UNIT_ID )
            Entity_Val.Add("3", "");
            Entity_Val.Add("4", "");
            Entity_Val.Add("5", "00000041");    // Stock Group1 ID ( DYM_SG1_ID )
            Entity_Val.Add("6", "00000041");    // Stock Group1 ID ( DYM_SG1_ID )
            Entity_Val.Add("7", "00000034");    // Product ID ( DYM_PRD_ID )
            Entity_Val.Add("8", "00000034");    // Product ID ( DYM_PRD_ID )
            Entity_Val.Add("9", "");
            Entity_Val.Add("10", "");
            Entity_Val.Add("11", "");
            Entity_Val.Add("12", "");
            Entity_Val.Add("13", "00000043");   // Cost Centre ID ( DYM_CC_ID )
            Entity_Val.Add("14", "00000043");   // Cost Centre ID ( DYM_CC_ID )
            Entity_Val.Add("15", "00000035");   // Territory ID ( DYM_TER_ID )
            Entity_Val.Add("16", "00000035");   // Territory ID ( DYM_TER_ID )
            Entity_Val.Add("17", "");
            Entity_Val.Add("18", "");
            Entity_Val.Add("19", "");
            Entity_Val.Add("20", "");
            Entity_Val.Add("22", "00000038");   // Godown ID ( DYM_GDN_ID )
            Entity_Val.Add("101", "00000056");   // Plan Territory ID ( DYM_PTER_ID )
            Entity_Val.Add("102", "00000033");   // Customer ID ( DYM_CUS_ID )
        }

        /// <summary>
        /// Rebuilt on every tree click. For "C" and "G", the entity ids are eight-digit strings
        /// with an empty-string placeholder. For "Q", they are small codes with a "0" placeholder,
        /// and that difference drives the two branches of the entity handler and the "0" defaults
        /// elsewhere.
        /// </summary>
        private void LoadEntDpDown()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("name"));
            dt.Columns.Add(new DataColumn("id"));

            if (Typ == "C" || Typ == "G")
            {
                dt.Rows.Add("--Select One--", "");
                dt.Rows.Add("Unit", "00000039");    // Unit Dim ID ( DYM_UNIT_ID )
                dt.Rows.Add("Product Group", "00000034");    // Product ID ( DYM_PRD_ID )
                dt.Rows.Add("Territory", "00000035");   // Territory ID ( DYM_TER_ID )
                dt.Rows.Add("Plan Territory", "00000056");   // Plan Territory ID ( DYM_PTER_ID )
                dt.Rows.Add("Customer", "00000033");
                dt.Rows.Add("Stock Group", "00000041");    // Stock Group1 ID ( DYM_SG1_ID )
                dt.Rows.Add("Godown", "00000038");   // Godown ID ( DYM_GDN_ID )
                dt.Rows.Add("Cost Centre", "00000043");   // Cost Centre ID ( DYM_CC_ID )
                dt.Rows.Add("Alt Territory", "00001111");

            }
            else if (Typ == "Q")
            {
                dt.Rows.Add("--Select One--", "0");
                dt.Rows.Add("Unit", "1");    // Unit Dim ID ( DYM_UNIT_ID )
                dt.Rows.Add("Product", "7");    // Product ID ( DYM_PRD_ID )
                dt.Rows.Add("Product Group", "8");    // Product ID ( DYM_PRD_ID )
                dt.Rows.Add("Territory", "15");   // Territory ID ( DYM_TER_ID )
                dt.Rows.Add("Territory Group", "16");   // Territory ID ( DYM_TER_ID )
                dt.Rows.Add("Stock Group", "5");    // Stock Group1 ID ( DYM_SG1_ID )
                dt.Rows.Add("Stock Group", "6");    // Stock Group1 ID ( DYM_SG1_ID )
                dt.Rows.Add("Godown", "22");   // Godown ID ( DYM_GDN_ID )
                dt.Rows.Add("Cost Centre", "13");   // Cost Centre ID ( DYM_CC_ID )
                dt.Rows.Add("Cost Centre Group", "14");   // Cost Centre ID ( DYM_CC_ID )
            }
            // As with the parameter types, each combo gets its own copy so that the five
            // selections stay independent.
            cmbEntity1.DataSource = dt.Copy();
            cmbEntity1.DisplayMember = "name";
            cmbEntity1.ValueMember = "id";
            cmbEntity2.DataSource = dt.Copy();
            cmbEntity2.DisplayMember = "name";
            cmbEntity2.ValueMember = "id";
            cmbEntity3.DataSource = dt.Copy();
            cmbEntity3.DisplayMember = "name";
            cmbEntity3.ValueMember = "id";
            cmbEntity4.DataSource = dt.Copy();
            cmbEntity4.DisplayMember = "name";
            cmbEntity4.ValueMember = "id";
            cmbEntity5.DataSource = dt.Copy();
            cmbEntity5.DisplayMember = "name";
            cmbEntity5.ValueMember = "id";

            // The module list comes from t_sa_module for "C" and "G". For "Q", the system codes
            // are aliased to the same column names, so one DisplayMember and ValueMember pair
            // works for both.
            if (Typ == "C" || Typ == "G")
            {
                DataSet ds = BISCoreFunc.Exec_Select_query("select smd_mod_cd, smd_mod_nam from t_sa_module");
                cmb_module.DataSource = ds.Tables[0];
                cmb_module.DisplayMember = "smd_mod_nam";
                cmb_module.ValueMember = "smd_mod_cd";
            }
            else if (Typ == "Q")
            {
                DataSet ds = BISCoreFunc.Exec_Select_query("select sys_cod_val smd_mod_cd, sys_cod_desc smd_mod_nam from t_sys_code where sys_cod_nam='module'");
                cmb_module.DataSource = ds.Tables[0];
                cmb_module.DisplayMember = "smd_mod_nam";
                cmb_module.ValueMember = "smd_mod_cd";
            }
        }

        /// <summary>
        /// Shared by all five entity combos. The designer Tag "1" to "5" picks the slot: for
        /// example, cmbEntity3 has Tag "3" and writes arrSelectEnt[2].
        /// </summary>
        private void cmbEntity1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Typ == "C" || Typ == "G")
            {
                ComboBox _cmb = (ComboBox)sender;
                DataRowView dr = (DataRowView)_cmb.SelectedItem;
                // A real entity that no slot holds is recorded in this combo's slot. Switching a
                // combo from A to B passes the check because only A is in the array.
                if (dr["id"].ToString().Trim() != "" && !arrSelectEnt.Contains(dr["id"].ToString()))
                {
                    arrSelectEnt[(int.Parse(_cmb.Tag.ToString())) - 1] = dr["id"].ToString();
                }
                else if (dr["id"].ToString().Trim() != "")
                {
                    MessageBox.Show("This Entity is Allready Selected.", "BIS");
                    _cmb.SelectedIndex = 0;
                }
                else if (dr["id"].ToString().Trim() == "")
                    arrSelectEnt[(int.Parse(_cmb.Tag.ToString())) - 1] = "";
            }
            else if (Typ == "Q")
            {
                // Same logic for registered queries, except that "0" is the placeholder. The
                // placeholder test comes first, so "0" values sitting in several slots never
                // trigger the duplicate warning.
                ComboBox _cmb = (ComboBox)sender;
                DataRowView dr = (DataRowView)_cmb.SelectedItem;
                if (dr["id"].ToString().Trim() != "0" && !arrSelectEnt.Contains(dr["id"].ToString()))
                {
                    arrSelectEnt[(int.Parse(_cmb.Tag.ToString())) - 1] = dr["id"].ToString();
                }
                else if (dr["id"].ToString().Trim() != "0")
                {
                    MessageBox.Show("This Entity is Allready Selected.", "BIS");
                    _cmb.SelectedIndex = 0;
                }
                else if (dr["id"].ToString().Trim() == "0")
                    arrSelectEnt[(int.Parse(_cmb.Tag.ToString())) - 1] = "0";
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            BIS_SQLDB ObjSql = new BIS_SQLDB("Data Source=" + Current.DBServer + "; Initial Catalog=" + Current.DBName.Trim() + "; Persist Security Info=True; user id=" + Current.DBUid.Trim() + "; password=" + Current.DBPwd.Trim() + ";");
            string intRpt = "";
            bool IsMod;
            // A new definition gets a freshly computed id. An existing one reuses the id shown in
            // the box. IsMod goes both into the XML and to the save call.
            if (IsNew)
            {
                intRpt = Get_Max_Rpt_id();
                IsMod = false;
            }
            else
            {
                intRpt = txt_rptID.Text;
                IsMod = true;
            }

            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
            // Every element named by a SelectSingleNode call below must exist in this template.
            // SelectSingleNode returns null for a missing name, and setting InnerText on null
            // throws NullReferenceException.
            string xmlStr = "<Setting><database/><server/><password/><login/><co_id/><unit_id/><IsModify/>";
            xmlStr += "<dcd_comp_id/><dcd_obj_id/><dcd_obj_type/><dcd_obj_nature/><dcd_obj_short_nam/><dcd_obj_name/><dcd_obj_remarks/><dcd_obj_desc/><dcd_obj_help/><dcd_obj_module/><dcd_obj_sql_text/><dcd_obj_def_by/><dcd_obj_def_date/><dcd_obj_mod_by/><dcd_obj_mod_date/><dcd_rep_header/><dcd_com_header_text1/><dcd_header_text2/><dcd_com_header_text3/><dcd_header_sub_text/><dcd_footer_sub_text/><user_info1/><user_info2/><user_info5/><user_info6/><user_date/><Entity_Val/><user_parm1/><user_parm2/><user_parm3/><user_parm4/><user_parm5/><user_parm1_type1/><user_parm2_type2/><user_parm3_type3/><user_parm4_type4/><user_parm5_type5/></Setting>";
            xdoc.LoadXml(xmlStr);

            xdoc.DocumentElement.SelectSingleNode("database").InnerText = Current.DBName;
            xdoc.DocumentElement.SelectSingleNode("server").InnerText = Current.DBServer;
            xdoc.DocumentElement.SelectSingleNode("login").InnerText = Current.DBUid;
            xdoc.DocumentElement.SelectSingleNode("password").InnerText = Current.DBPwd;
            xdoc.DocumentElement.SelectSingleNode("co_id").InnerText = "00000001";
            xdoc.DocumentElement.SelectSingleNode("unit_id").InnerText = "00000001";
            xdoc.DocumentElement.SelectSingleNode("IsModify").InnerText = IsMod.ToString();

            xdoc.DocumentElement.SelectSingleNode("dcd_comp_id").InnerText = "00000001";
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_id").InnerText = intRpt;
            // SelectedValue is null when the combo has no selection, for example after its load
            // query failed. ToString then throws before the try block further down.
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_type").InnerText = cmbRptTyp.SelectedValue.ToString().Trim();
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_nature").InnerText = "U";
            // Nothing has been sent yet, so returning here leaves the stored definition unchanged.
            if (txt_rpt_nam.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter the Name of Report.", "BIS");
                return;
            }
            // The report name fills both the short name and the full name.
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_short_nam").InnerText = txt_rpt_nam.Text;
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_name").InnerText = txt_rpt_nam.Text;
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_remarks").InnerText = txt_rpt_rmks.Text;
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_desc").InnerText = txt_rpt_desc.Text;
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_help").InnerText = txt_rpt_help.Text;
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_module").InnerText = cmb_module.SelectedValue.ToString().Trim();
            if (richTxtMDX.Text.Trim() == "")
            {
                MessageBox.Show("Please Write the MDX/SQL query for Report.", "BIS");
                return;
            }
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_sql_text").InnerText = richTxtMDX.Text;
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_def_by").InnerText = txt_crtd_by.Text;
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_def_date").InnerText = txt_crtd_dt.Text;
            // Blank modification fields are refilled in the text boxes themselves, so the form
            // shows the values that were saved.
            if (txt_mod_by.Text.Trim() == "")
                txt_mod_by.Text = Current.UserId;
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_mod_by").InnerText = txt_mod_by.Text;
            if (txt_mod_dt.Text.Trim() == "")
                txt_mod_dt.Text = DateTime.Today.ToString("dd/MMM/yyyy");
            xdoc.DocumentElement.SelectSingleNode("dcd_obj_mod_date").InnerText = txt_mod_dt.Text;
            xdoc.DocumentElement.SelectSingleNode("dcd_rep_header").InnerText = cmb_header.SelectedValue.ToString().Trim();
            xdoc.DocumentElement.SelectSingleNode("dcd_com_header_text1").InnerText = txt_cmp_header1.Text;
            xdoc.DocumentElement.SelectSingleNode("dcd_header_text2").InnerText = txt_cmp_header2.Text;
            xdoc.DocumentElement.SelectSingleNode("dcd_com_header_text3").InnerText = txt_cmp_header3.Text;
            xdoc.DocumentElement.SelectSingleNode("dcd_header_sub_text").InnerText = txt_header_sub.Text;
            xdoc.DocumentElement.SelectSingleNode("dcd_footer_sub_text").InnerText = txt_footer_sub.Text;
            xdoc.DocumentElement.SelectSingleNode("user_info1").InnerText = txtTotal.Text;
            xdoc.DocumentElement.SelectSingleNode("user_info2").InnerText = txtSparse.Text;
            xdoc.DocumentElement.SelectSingleNode("user_info5").InnerText = txtAvg.Text;
            xdoc.DocumentElement.SelectSingleNode("user_info6").InnerText = txtGrpBy.Text;
            xdoc.DocumentElement.SelectSingleNode("user_date").InnerText = cmbYearTyp.SelectedValue.ToString().Trim();

            // The five selected values are joined with "/". Example for "C" with Unit in slot 1
            // and Territory in slot 3: "00000039//00000035//". For "Q" with Unit and Territory:
            // "1/0/15/0/0".
            string Entity_str1 = cmbEntity1.SelectedValue.ToString() + "/" + cmbEntity2.SelectedValue.ToString() + "/" + cmbEntity3.SelectedValue.ToString() + "/" + cmbEntity4.SelectedValue.ToString() + "/" + cmbEntity5.SelectedValue.ToString();
            xdoc.DocumentElement.SelectSingleNode("Entity_Val").InnerText = Entity_str1;
            xdoc.DocumentElement.SelectSingleNode("user_parm1").InnerText = txt_parm1.Text.Trim();
            xdoc.DocumentElement.SelectSingleNode("user_parm2").InnerText = txt_parm2.Text.Trim();
            xdoc.DocumentElement.SelectSingleNode("user_parm3").InnerText = txt_parm3.Text.Trim();
            xdoc.DocumentElement.SelectSingleNode("user_parm4").InnerText = txt_parm4.Text.Trim();
            xdoc.DocumentElement.SelectSingleNode("user_parm5").InnerText = txt_parm5.Text.Trim();
            // The parameter types are stored as the list values "0" to "8", not as their display
            // names.
            xdoc.DocumentElement.SelectSingleNode("user_parm1_type1").InnerText = cmbPtyp1.SelectedValue.ToString().Trim();
            xdoc.DocumentElement.SelectSingleNode("user_parm2_type2").InnerText = cmbPtyp2.SelectedValue.ToString().Trim();
            xdoc.DocumentElement.SelectSingleNode("user_parm3_type3").InnerText = cmbPtyp3.SelectedValue.ToString().Trim();
            xdoc.DocumentElement.SelectSingleNode("user_parm4_type4").InnerText = cmbPtyp4.SelectedValue.ToString().Trim();
            xdoc.DocumentElement.SelectSingleNode("user_parm5_type5").InnerText = cmbPtyp5.SelectedValue.ToString().Trim();

            try
            {
                // Success is judged by the returned id matching the id that was sent. Typ tells
                // the save routine which kind of definition this is.
                string id = ObjSql.SaveReportDefn("Data Source=" + Current.DBServer + "; Initial Catalog=" + Current.DBName.Trim() + "; Persist Security Info=True; user id=" + Current.DBUid.Trim() + "; password=" + Current.DBPwd.Trim() + ";", xdoc, IsMod, Typ);
                if (id == intRpt)
                {
                    MessageBox.Show("Report has been saved Successfully.", "BIS");
                    // From now on the form edits this saved id, so a second click on Save modifies
                    // it instead of allocating another id.
                    IsNew = false;
                    txt_rptID.Text = intRpt;
                    if (NewrptQry != "")
                    {
                        // "*" is a seed that lets every checked id be appended as ",id". The
                        // Replace calls strip "*," or a lone "*". Example: users A and B checked
                        // gives "*,A,B", which becomes "A,B"; none checked gives "*", which
                        // becomes "", and the association is skipped.
                        string users_List = "*";

                        foreach (TreeNode tnd in tvUser.Nodes[0].Nodes)
                        {
                            if (tnd.Checked)
                            {
                                users_List = users_List + "," + tnd.Tag.ToString().Trim();
                            }
                        }
                        users_List = users_List.Replace("*,", "").Replace("*", "");
                        if (users_List != "")
                        {
                            // Second template. Only dua_obj_id and users_id carry data; all
                            // per-user entity, parameter and mode fields are sent empty.
                            xdoc = new System.Xml.XmlDocument();
                            xmlStr = "<Setting><database/><server/><password/><login/><co_id/><unit_id/><IsModify/>";
                            xmlStr += "<dua_comp_id/><dua_obj_id/><users_id/><dua_usr_id/><dua_ent_val_1/><dua_ent_val_2/><dua_ent_val_3/><dua_ent_val_4/><dua_ent_val_5/><dua_param_val_1/><dua_param_val_2/><dua_param_val_3/><dua_param_val_4/><dua_param_val_5/><dua_dis_mode/><dua_info_5/></Setting>";
                            xdoc.LoadXml(xmlStr);

                            xdoc.DocumentElement.SelectSingleNode("database").InnerText = Current.DBName;
                            xdoc.DocumentElement.SelectSingleNode("server").InnerText = Current.DBServer;
                            xdoc.DocumentElement.SelectSingleNode("login").InnerText = Current.DBUid;
                            xdoc.DocumentElement.SelectSingleNode("password").InnerText = Current.DBPwd;
                            xdoc.DocumentElement.SelectSingleNode("co_id").InnerText = "00000001";
                            xdoc.DocumentElement.SelectSingleNode("unit_id").InnerText = "00000001";

                            xdoc.DocumentElement.SelectSingleNode("dua_comp_id").InnerText = "00000001";
                            xdoc.DocumentElement.SelectSingleNode("dua_obj_id").InnerText = intRpt;
                            xdoc.DocumentElement.SelectSingleNode("dua_usr_id").InnerText = "";
                            xdoc.DocumentElement.SelectSingleNode("users_id").InnerText = users_List;
                            xdoc.DocumentElement.SelectSingleNode("dua_ent_val_1").InnerText = "";
                            xdoc.DocumentElement.SelectSingleNode("dua_ent_val_2").InnerText = "";
                            xdoc.DocumentElement.SelectSingleNode("dua_ent_val_3").InnerText = "";
                            xdoc.DocumentElement.SelectSingleNode("dua_ent_val_4").InnerText = "";
                            xdoc.DocumentElement.SelectSingleNode("dua_ent_val_5").InnerText = "";
                            xdoc.DocumentElement.SelectSingleNode("dua_param_val_1").InnerText = "";
                            xdoc.DocumentElement.SelectSingleNode("dua_param_val_2").InnerText = "";
                            xdoc.DocumentElement.SelectSingleNode("dua_param_val_3").InnerText = "";
                            xdoc.DocumentElement.SelectSingleNode("dua_param_val_4").InnerText = "";
                            xdoc.DocumentElement.SelectSingleNode("dua_param_val_5").InnerText = "";
                            xdoc.DocumentElement.SelectSingleNode("dua_dis_mode").InnerText = "";
                            xdoc.DocumentElement.SelectSingleNode("dua_info_5").InnerText = "";

                            string id_new = ObjSql.SaveReportUserAssociation("Data Source=" + Current.DBServer + "; Initial Catalog=" + Current.DBName.Trim() + "; Persist Security Info=True; user id=" + Current.DBUid.Trim() + "; password=" + Current.DBPwd.Trim() + ";", xdoc, IsMod, "");
                            // As with the definition, success means the returned id equals the
                            // report id.
                            if (id_new == intRpt)
                            {
                                MessageBox.Show("Report has been Added to Selected Users.", "BIS");
                            }
                            else
                            {
                                MessageBox.Show("Error in Adding Report to Selected Users.", "BIS");
                            }
                        }
                    }
                }
                else
                    MessageBox.Show("Error in Saving Report.", "BIS");
            }
            catch (Exception)
            {
                // Covers exceptions from both saves. If the definition save already succeeded,
                // IsNew is already false and txt_rptID shows the new id.
                MessageBox.Show("Error in Saving Report or Users.", "BIS");
            }
        }

        /// <summary>
        /// Computes the next id as the highest numeric id plus one, left-padded with zeros. "Q" ids
        /// get a "U" prefix and 7 digits; other kinds get 8 digits with no prefix.
        /// </summary>
        private string Get_Max_Rpt_id()
        {
            string tmpval = "";

            if (Typ == "Q")
            {
                // Strips the leading "U", converts the rest to int and adds 1 to the maximum.
                // Example: the largest id is U0000041, so 41+1=42, padded to "0000042", giving
                // "U0000042". An aggregate without GROUP BY always returns one row; with no
                // matching ids its value is NULL, ToString gives "", and the padding yields
                // "U0000000".
                DataSet ds1 = BISCoreFunc.Exec_Select_query("select CONVERT(int,max(id))+1 as max_id from (select   substring(sql_id,2,LEN(sql_id)-1) as id from t_sa_sql_defn where sql_id like 'U%') as v"); ;
                if (ds1.Tables[0].Rows.Count > 0)
                    tmpval = ds1.Tables[0].Rows[0][0].ToString().Trim();
                else
                    tmpval = "1";

                // For a result longer than the width, intCtr is zero or negative, so the loop adds
                // nothing and nothing is truncated.
                int intCtr = 7 - tmpval.Length;

                for (int i = 0; i < intCtr; i++)
                    tmpval = "0" + tmpval;

                tmpval = "U" + tmpval;
            }
            else
            {
                // "C" and "G" share one id sequence across the whole table. Example: the largest
                // id is 00000120, giving 121, padded to "00000121".
                DataSet ds1 = BISCoreFunc.Exec_Select_query("select CONVERT(int,max(dcd_obj_id))+1 as max_id from t_dash_comp_defn"); ;
                if (ds1.Tables[0].Rows.Count > 0)
                    tmpval = ds1.Tables[0].Rows[0][0].ToString().Trim();
                else
                    tmpval = "1";

                int intCtr = 8 - tmpval.Length;

                for (int i = 0; i < intCtr; i++)
                    tmpval = "0" + tmpval;
            }

            return tmpval;
        }

        private void btn_help_dialg_Click(object sender, EventArgs e)
        {
            // Opens the dialog seeded with the current help text. After the modal dialog closes,
            // its rich text replaces the help text however the dialog was closed.
            dialog dlg = new dialog(txt_rpt_help.Text);
            dlg.ShowDialog();
            txt_rpt_help.Text = dlg.richTextBox1.Text;
        }

        /// <summary>
        /// Central dispatcher for the tree. It picks the kind, rebuilds the lists, and then either
        /// starts a blank definition (root click) or loads one existing definition (child click).
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            // The kind comes from a root's own tag or from a child's parent tag, which covers only
            // the two tree levels that exist. A tag matching none of the letters leaves Typ
            // unchanged.
            if (e.Node.Tag.ToString().Trim() == "C" || (e.Node.Parent != null && e.Node.Parent.Tag.ToString().Trim() == "C")) Typ = "C";
            else if (e.Node.Tag.ToString().Trim() == "G" || (e.Node.Parent != null && e.Node.Parent.Tag.ToString().Trim() == "G")) Typ = "G";
            else if (e.Node.Tag.ToString().Trim() == "Q" || (e.Node.Parent != null && e.Node.Parent.Tag.ToString().Trim() == "Q")) Typ = "Q";

            // The lists are rebound on every click, even within the same kind. That is why the
            // entity selections are set again below.
            LoadEntDpDown();

            // A root node was clicked, so a blank definition of that kind is started.
            if (e.Node.Tag.ToString().Trim() == "C" || e.Node.Tag.ToString().Trim() == "G" || e.Node.Tag.ToString().Trim() == "Q")
            {
                this.IsNew = true;
                txt_rptID.Text = "";
                txt_rpt_nam.Text = "";
                txt_rpt_rmks.Text = "";
                txt_rpt_desc.Text = "";
                txt_rpt_help.Text = "";
                txt_crtd_by.Text = "";
                txt_crtd_dt.Text = "";
                richTxtMDX.Text = NewrptQry == "" ? "" : NewrptQry;
                txt_crtd_by.Text = Current.UserId;
                txt_crtd_dt.Text = DateTime.Today.ToString("dd/MMM/yyyy");
                txt_mod_by.Text = Current.UserId;
                txt_mod_dt.Text = DateTime.Today.ToString("dd/MMM/yyyy");
                // Picks index 1 for the OLAP root and index 3 for the other roots. This relies on
                // the gad_type code list having at least four rows in that order; with fewer,
                // ArgumentOutOfRangeException is thrown.
                cmbRptTyp.SelectedIndex = e.Node.Tag.ToString().Trim() == "C" ? 1 : 3;
                cmbYearTyp.SelectedValue = _def_cal_from_browser;
                cmb_module.SelectedIndex = 0;
                txtGrpBy.Text = ""; 
                txtAvg.Text = "";
                txtTotal.Text = "";
                txtSparse.Text = "";
                
                // The placeholder value matches what LoadEntDpDown built: "" for "C" and "G", "0"
                // for "Q".
                string _tmpDef="";
                if (e.Node.Tag.ToString().Trim() == "Q")
                {
                    _tmpDef = "0";
                }
                // Reads indices 0 to 4, so a non-empty caller list needs at least five items. Null
                // entries become the placeholder.
                if (_def_ent_from_browser.Count > 0)
                {
                    cmbEntity1.SelectedValue = _def_ent_from_browser[0] == null ? _tmpDef : _def_ent_from_browser[0];
                    cmbEntity2.SelectedValue = _def_ent_from_browser[1] == null ? _tmpDef : _def_ent_from_browser[1];
                    cmbEntity3.SelectedValue = _def_ent_from_browser[2] == null ? _tmpDef : _def_ent_from_browser[2];
                    cmbEntity4.SelectedValue = _def_ent_from_browser[3] == null ? _tmpDef : _def_ent_from_browser[3];
                    cmbEntity5.SelectedValue = _def_ent_from_browser[4] == null ? _tmpDef : _def_ent_from_browser[4];
                }
                else
                {
                    cmbEntity1.SelectedValue = _tmpDef;
                    cmbEntity2.SelectedValue = _tmpDef;
                    cmbEntity3.SelectedValue = _tmpDef;
                    cmbEntity4.SelectedValue = _tmpDef;
                    cmbEntity5.SelectedValue = _tmpDef;
                }

                txt_parm1.Text = txt_parm2.Text = txt_parm3.Text = txt_parm4.Text = txt_parm5.Text = "";
                cmbPtyp1.SelectedIndex = cmbPtyp2.SelectedIndex = cmbPtyp3.SelectedIndex = cmbPtyp4.SelectedIndex = cmbPtyp5.SelectedIndex = 0;

                // Browser mode only. Every user is added as a checkable child of tvUser's single
                // root, whose Tag then feeds the user list at save time. Because the tree is
                // disabled right after the simulated click in Load, this runs once per form.
                if (NewrptQry != "")
                {
                    DataSet dsUsr = BISCoreFunc.Exec_Select_query("select sur_usr_id, sur_usr_nam from t_sa_user");
                    // A null DataSet is how Exec_Select_query reports failure here, so the user
                    // list is skipped.
                    if (dsUsr == null)
                    {
                        MessageBox.Show("Error in Retreiving Users.  Please Check Connection Setting.", "BIS");
                        return;
                    }
                    foreach (DataRow dr in dsUsr.Tables[0].Rows)
                    {
                        TreeNode tnd = new TreeNode();
                        tnd.Text = dr["sur_usr_nam"].ToString().Trim() + " (" + dr["sur_usr_id"].ToString().Trim() + ")";
                        tnd.Tag = dr["sur_usr_id"].ToString().Trim();
                        tvUser.Nodes[0].Nodes.Add(tnd);
                    }
                }
            }
            else if (Typ == "C" || Typ == "G")
            {

                // An existing "C" or "G" definition is loaded by the id kept in the clicked node's
                // Tag.
                this.IsNew = false;
                string sId = e.Node.Tag.ToString().Trim();
                // Joins the definition with its extension row. isnull makes text columns "" and
                // parameter types "1" when they are null. Style 13 cut to 12 characters keeps only
                // "dd mon yyyy" from the dates. Single quotes in the id are doubled so that it
                // stays inside the string literal.
                string str1 = "select dcd_obj_id,dcd_obj_type,dcd_obj_name,dcd_obj_remarks,dcd_obj_desc,ISNULL(dcd_obj_help,'') dcd_obj_help, dcd_obj_module, dcd_obj_sql_text,dcd_obj_def_by, convert(varchar(12),dcd_obj_def_date,13) dcd_obj_def_date, \r\n                            dcd_obj_mod_by, convert(varchar(12),dcd_obj_mod_date,13) dcd_obj_mod_date, isnull(dcd_rep_header,'') dcd_rep_header, isnull(dcd_com_header_text1,'') dcd_com_header_text1, isnull(dcd_header_text2,'') dcd_header_text2, isnull(dcd_com_header_text3,'') dcd_com_header_text3, isnull(dcd_header_sub_text,'') dcd_header_sub_text, isnull(dcd_footer_sub_text,'') dcd_footer_sub_text,\r\n                            isnull(entity_selection1,'') entity_selection1, isnull(entity_selection2,'') entity_selection2, isnull(entity_selection3,'') entity_selection3, isnull(entity_selection4,'') entity_selection4, isnull(entity_selection5,'') entity_selection5, isnull(user_date,'') user_date, \r\n                            isnull(user_info1,'') as colTotal, isnull(user_info5,'') as colAvg, isnull(user_info6,'') as colGrpBy, isnull(user_info4,'') as colSlno, isnull(user_info2,'') as colSparse ,\r\n                            user_parm1,user_parm2,user_parm3,user_parm4,user_parm5,isnull(user_parm1_type1,'1') user_parm1_type1, isnull(user_parm2_type2,'1') user_parm2_type2, isnull(user_parm3_type3,'1') user_parm3_type3 , isnull(user_parm4_type4,'1') user_parm4_type4, isnull(user_parm5_type5,'1') user_parm5_type5\r\n                            from t_dash_comp_defn join t_dash_obj_extn on(dcd_obj_id=doe_id) where dcd_obj_id='" + sId.Replace("'", "''") + "'";
                DataSet ds2 = BISCoreFunc.Exec_Select_query(str1);
                if (ds2 == null)
                {
                    MessageBox.Show("Error in Retreiving Data for Selected Report.", "BIS");
                    return;
                }

                // Rows[0] needs the join to return a row. A definition without a matching
                // t_dash_obj_extn row yields none, and the indexer throws.
                DataRow dr2 = ds2.Tables[0].Rows[0];

                txt_rptID.Text = dr2["dcd_obj_id"].ToString().Trim();
                txt_rpt_nam.Text = dr2["dcd_obj_name"].ToString().Trim();
                txt_rpt_rmks.Text = dr2["dcd_obj_remarks"].ToString().Trim();
                txt_rpt_desc.Text = dr2["dcd_obj_desc"].ToString().Trim();
                txt_rpt_help.Text = dr2["dcd_obj_help"].ToString().Trim();
                txt_crtd_by.Text = dr2["dcd_obj_def_by"].ToString().Trim();
                txt_crtd_dt.Text = dr2["dcd_obj_def_date"].ToString().Trim();
                txt_mod_by.Text = dr2["dcd_obj_mod_by"].ToString().Trim();
                txt_mod_dt.Text = dr2["dcd_obj_mod_date"].ToString().Trim();

                cmb_header.SelectedValue = dr2["dcd_rep_header"].ToString().Trim();
                txt_cmp_header1.Text = dr2["dcd_com_header_text1"].ToString().Trim();
                txt_cmp_header2.Text = dr2["dcd_header_text2"].ToString().Trim();
                txt_cmp_header3.Text =  dr2["dcd_com_header_text3"].ToString().Trim();
                txt_header_sub.Text = dr2["dcd_header_sub_text"].ToString().Trim();
                txt_footer_sub.Text = dr2["dcd_footer_sub_text"].ToString().Trim();

                richTxtMDX.Text = dr2["dcd_obj_sql_text"].ToString().Trim();
                cmbRptTyp.SelectedValue = dr2["dcd_obj_type"].ToString().Trim();
                cmb_module.SelectedValue = dr2["dcd_obj_module"].ToString().Trim();
                txtGrpBy.Text = dr2["colGrpBy"].ToString().Trim();
                txtAvg.Text = dr2["colAvg"].ToString().Trim();
                txtTotal.Text = dr2["colTotal"].ToString().Trim();
                txtSparse.Text = dr2["colSparse"].ToString().Trim();
                cmbYearTyp.SelectedValue = dr2["user_date"].ToString().Trim();

                // The slots are cleared first. Each SelectedValue assignment below raises the
                // entity handler, which would otherwise reject a stored value still held by the
                // previously loaded report. The slots are then written directly, so they hold the
                // stored values even if a combo could not select one.
                arrSelectEnt[0] = arrSelectEnt[1] = arrSelectEnt[2] = arrSelectEnt[3] = arrSelectEnt[4] = "";

                cmbEntity1.SelectedValue = dr2["entity_selection1"].ToString().Trim();
                cmbEntity2.SelectedValue = dr2["entity_selection2"].ToString().Trim();
                cmbEntity3.SelectedValue = dr2["entity_selection3"].ToString().Trim();
                cmbEntity4.SelectedValue = dr2["entity_selection4"].ToString().Trim();
                cmbEntity5.SelectedValue = dr2["entity_selection5"].ToString().Trim();
                arrSelectEnt[0] = dr2["entity_selection1"].ToString().Trim();
                arrSelectEnt[1] = dr2["entity_selection2"].ToString().Trim();
                arrSelectEnt[2] = dr2["entity_selection3"].ToString().Trim();
                arrSelectEnt[3] = dr2["entity_selection4"].ToString().Trim();
                arrSelectEnt[4] = dr2["entity_selection5"].ToString().Trim();

                txt_parm1.Text = dr2["user_parm1"].ToString().Trim();
                cmbPtyp1.SelectedValue = dr2["user_parm1_type1"].ToString().Trim();
                txt_parm2.Text = dr2["user_parm2"].ToString().Trim();
                cmbPtyp2.SelectedValue = dr2["user_parm2_type2"].ToString().Trim();
                txt_parm3.Text = dr2["user_parm3"].ToString().Trim();
                cmbPtyp3.SelectedValue = dr2["user_parm3_type3"].ToString().Trim();
                txt_parm4.Text = dr2["user_parm4"].ToString().Trim();
                cmbPtyp4.SelectedValue = dr2["user_parm4_type4"].ToString().Trim();
                txt_parm5.Text = dr2["user_parm5"].ToString().Trim();
                cmbPtyp5.SelectedValue = dr2["user_parm5_type5"].ToString().Trim();
            }
            else if (Typ == "Q")
            {
                // Now loading for Quuery Registration
                this.IsNew = false;
                // Loads a registered query from t_sa_sql_defn joined with its extension table.
                // Remarks and help are blanked because this query does not return them.
                string sId = e.Node.Tag.ToString().Trim();
                // The same isnull defaults apply as for "C" and "G", except that empty entity
                // selections become "0", the "Q" placeholder.
                string str1 = "select t_sa_sql_defn.sql_id,sql_nam,sql_desc, isnull(sql_rep_module,'') sql_rep_module, sql_text,sql_defby, convert(varchar(12),sql_defdate,13) sql_defdate, \r\n                            sql_modby, convert(varchar(12),sql_moddate,13) sql_moddate, isnull(sql_rep_header,'') sql_rep_header, isnull(sql_com_header_text1,'') sql_com_header_text1, isnull(sql_com_header_text2,'') sql_com_header_text2, isnull(sql_com_header_text3,'') sql_com_header_text3, isnull(sql__header_sub_text,'') sql_header_sub_text, isnull(sql__footer_sub_text,'') sql_footer_sub_text,\r\n                            isnull(entity_selection1,'0') entity_selection1, isnull(entity_selection2,'0') entity_selection2, isnull(entity_selection3,'0') entity_selection3, isnull(entity_selection4,'0') entity_selection4, isnull(entity_selection5,'0') entity_selection5, isnull(user_date,'') user_date, isnull(user_info1,'') as colTotal, isnull(user_info5,'') as colAvg, isnull(user_info6,'') as colGrpBy, isnull(user_info4,'') as colSlno, isnull(user_info2,'') as colSparse ,\r\n                            user_parm1,user_parm2,user_parm3,user_parm4,user_parm5,isnull(user_parm1_type1,'1') user_parm1_type1, isnull(user_parm2_type2,'1') user_parm2_type2, isnull(user_parm3_type3,'1') user_parm3_type3 , isnull(user_parm4_type4,'1') user_parm4_type4, isnull(user_parm5_type5,'1') user_parm5_type5\r\n                            from t_sa_sql_defn join t_sa_sql_defn_extn on(t_sa_sql_defn.sql_id=t_sa_sql_defn_extn.sql_id) where t_sa_sql_defn.sql_id='" + sId.Replace("'", "''") + "'";
                DataSet ds2 = BISCoreFunc.Exec_Select_query(str1);
                if (ds2 == null)
                {
                    MessageBox.Show("Error in Retreiving Data for Selected Report.", "BIS");
                    return;
                }

                // As above, Rows[0] throws when the join finds no extension row for this id.
                DataRow dr2 = ds2.Tables[0].Rows[0];

                txt_rptID.Text = dr2["sql_id"].ToString().Trim();
                txt_rpt_nam.Text = dr2["sql_nam"].ToString().Trim();
                txt_rpt_rmks.Text = "";
                txt_rpt_desc.Text = dr2["sql_desc"].ToString().Trim();
                txt_rpt_help.Text = "";
                txt_crtd_by.Text = dr2["sql_defby"].ToString().Trim();
                txt_crtd_dt.Text = dr2["sql_defdate"].ToString().Trim();
                txt_mod_by.Text = dr2["sql_modby"].ToString().Trim();
                txt_mod_dt.Text = dr2["sql_moddate"].ToString().Trim();

                cmb_header.SelectedValue = dr2["sql_rep_header"].ToString().Trim();
                txt_cmp_header1.Text = dr2["sql_com_header_text1"].ToString().Trim();
                txt_cmp_header2.Text = dr2["sql_com_header_text2"].ToString().Trim();
                txt_cmp_header3.Text = dr2["sql_com_header_text3"].ToString().Trim();
                txt_header_sub.Text = dr2["sql_header_sub_text"].ToString().Trim();
                txt_footer_sub.Text = dr2["sql_footer_sub_text"].ToString().Trim();

                richTxtMDX.Text = dr2["sql_text"].ToString().Trim();
                cmb_module.SelectedValue = dr2["sql_rep_module"].ToString().Trim();
                cmbYearTyp.SelectedValue = dr2["user_date"].ToString().Trim();
                txtGrpBy.Text = dr2["colGrpBy"].ToString().Trim();
                txtAvg.Text = dr2["colAvg"].ToString().Trim();
                txtTotal.Text = dr2["colTotal"].ToString().Trim();
                txtSparse.Text = dr2["colSparse"].ToString().Trim();

                // The slots are reset to the "Q" placeholder "0", for the same reason as the "C"
                // and "G" branch clears them to "".
                arrSelectEnt[0] = arrSelectEnt[1] = arrSelectEnt[2] = arrSelectEnt[3] = arrSelectEnt[4] = "0";

                cmbEntity1.SelectedValue = dr2["entity_selection1"].ToString().Trim();
                cmbEntity2.SelectedValue = dr2["entity_selection2"].ToString().Trim();
                cmbEntity3.SelectedValue = dr2["entity_selection3"].ToString().Trim();
                cmbEntity4.SelectedValue = dr2["entity_selection4"].ToString().Trim();
                cmbEntity5.SelectedValue = dr2["entity_selection5"].ToString().Trim();
                arrSelectEnt[0] = dr2["entity_selection1"].ToString().Trim();
                arrSelectEnt[1] = dr2["entity_selection2"].ToString().Trim();
                arrSelectEnt[2] = dr2["entity_selection3"].ToString().Trim();
                arrSelectEnt[3] = dr2["entity_selection4"].ToString().Trim();
                arrSelectEnt[4] = dr2["entity_selection5"].ToString().Trim();

                txt_parm1.Text = dr2["user_parm1"].ToString().Trim();
                cmbPtyp1.SelectedValue = dr2["user_parm1_type1"].ToString().Trim();
                txt_parm2.Text = dr2["user_parm2"].ToString().Trim();
                cmbPtyp2.SelectedValue = dr2["user_parm2_type2"].ToString().Trim();
                txt_parm3.Text = dr2["user_parm3"].ToString().Trim();
                cmbPtyp3.SelectedValue = dr2["user_parm3_type3"].ToString().Trim();
                txt_parm4.Text = dr2["user_parm4"].ToString().Trim();
                cmbPtyp4.SelectedValue = dr2["user_parm4_type4"].ToString().Trim();
                txt_parm5.Text = dr2["user_parm5"].ToString().Trim();
                cmbPtyp5.SelectedValue = dr2["user_parm5_type5"].ToString().Trim();
            }
        }

    }
}
