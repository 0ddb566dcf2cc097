using System.Windows.Forms;
using Reporting;
using System.Data;
using System.Drawing;
using System;
using DevExpress.XtraCharts;

namespace Reporting.DashBoard
{

    public class BISDashBoard : Reckoner.Common.MyForm
    {
        private DevExpress.XtraTab.XtraTabControl tabControl1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  Component Designer generated code 

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(974, 746);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // BISDashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 746);
            this.Controls.Add(this.tabControl1);
            this.Name = "BISDashBoard";
            this.Text = "DashBoard";
            this.Load += new System.EventHandler(this.BISDashBoard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public BISDashBoard()
        {
            InitializeComponent();
            this.LoadTabs();
        }

        public BISDashBoard(string name, string id) : this()
        {
        }
        private void BISDashBoard_Load(object sender, System.EventArgs e)
        {
            if (this.tabControl1.TabPages.Count <= 0)
                MessageBox.Show("No DashBoard Defined for this User.", "BIS");
        }

        /// <summary>
        /// Builds one dashboard item and adds it to the tab's layout panel.
        /// </summary>
        void loadGrid(string rptid, string _qry, string _name,string disp_mode, string Chart_Typ, DashBoardTabPage _page)
        {
            dashBoardItem dh = new dashBoardItem(rptid, _qry, _name,disp_mode,Chart_Typ);
            setVal(dh, _page);
        }

        public delegate void MyDelegate(string rptid,string qry, string name, string disp_mode, string Chart_Typ, DashBoardTabPage _page);
        public delegate void GuidThreadCallBack(dashBoardItem obj1, DashBoardTabPage _page);

        void setVal(dashBoardItem obj1, DashBoardTabPage _page)
        {
            _page.LayoutPanel.Controls.Add(obj1);
        }

        /// <summary>
        /// Fills the placeholders in a stored module query with the user's saved values, limits it
        /// to five rows and returns display mode and chart type through the ref arguments.
        /// </summary>
        void GetQuery(ref string Rpt_qry, string Rpt_id,ref string disp_mod, ref string Chart_Typ)
        {
            string qry = "select isnull(dua_ent_val_1,'') ent_val_1,isnull(dua_ent_val_2,'') ent_val_2,isnull(dua_ent_val_3,'') ent_val_3,isnull(dua_ent_val_4,'') ent_val_4,isnull(dua_ent_val_5,'') ent_val_5,isnull(dua_ent_val_6,'') ent_val_6 ," +
                        " isnull(entity_selection1,'') entity_selection1, isnull(entity_selection2,'') entity_selection2, isnull(entity_selection3,'') entity_selection3, isnull(entity_selection4,'') entity_selection4, isnull(entity_selection5,'') entity_selection5, isnull(user_date,'') user_date, \r\n                          isnull(user_parm1,'') user_parm1, isnull(user_parm2,'') user_parm2, isnull(user_parm3,'') user_parm3, isnull(user_parm4,'') user_parm4, isnull(user_parm5,'') user_parm5, user_parm1_type1,user_parm2_type2,user_parm3_type3,user_parm4_type4,user_parm5_type5, \r\n                           isnull(dua_param_val_1,'') param_val_1, isnull(dua_param_val_2,'') param_val_2, isnull(dua_param_val_3,'') param_val_3, isnull(dua_param_val_4,'') param_val_4, isnull(dua_param_val_5,'') param_val_5 , isnull(user_info1,'') as colTotal, isnull(dua_dis_mode,'')  dua_dis_mode, isnull(dua_info_5,'') chart_typ from t_dash_user_asso join t_dash_obj_extn on(doe_id=dua_obj_id) where dua_usr_id='"
                        + Current.UserId.Trim().Replace("'", "''") + "' and dua_obj_id='" + Rpt_id.Trim().Replace("'", "''") + "' ";
            DataSet dsQry = BISCoreFunc.Exec_Select_query(qry);
            if (dsQry == null)
            {
                MessageBox.Show("Unable to retreive data from server.", "BIS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
           
                // Only ent_val_1 to ent_val_5 are substituted, though six are selected. Each comma
                // in a stored value becomes "','", so "A,B" yields 'A','B' for use inside an IN
                // list.
                for (int count = 1; count <= 5; count++)
                {
                    // Assumes at least one association row; with none, Rows[0] throws and the tab
                    // handler shows the exception message.
                    Rpt_qry = Rpt_qry.Replace(":entity" + count.ToString().Trim(), "'" + dsQry.Tables[0].Rows[0]["ent_val_" + count.ToString()].ToString().Trim().Replace("'", "''").Replace(",", "','") + "'");
                }
                // Date range is the last 30 days ending today, e.g. on 2024-03-31 it runs from
                // 2024-03-01 to 2024-03-31.
                Rpt_qry = Rpt_qry.Replace(":start_date", "'" + System.DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd") + "'");
                Rpt_qry = Rpt_qry.Replace(":end_date", "'" + System.DateTime.Now.ToString("yyyy-MM-dd") + "'");
                // Drops the first six characters, assuming the stored SQL starts with "select", so
                // that "Top 5" can be inserted after it.
                string s = Rpt_qry.Trim().Substring(6, Rpt_qry.Trim().Length - 6);
                Rpt_qry = "Select Top 5 " + s;
                disp_mod = dsQry.Tables[0].Rows[0]["dua_dis_mode"].ToString().Trim();
                Chart_Typ = dsQry.Tables[0].Rows[0]["chart_typ"].ToString();
        }

        //checking quarter days
        DateTime[] DatesOfQuarter(DateTime pDate)
        {
            // Quarter number from the month: month 5 gives ceiling(5/3) = 2, so April 1 to June
            // 30.
            int currentQuarter =
               (int)Math.Ceiling(pDate.Month / 3m);
            int lastMonthOfQuarter = currentQuarter * 3;
            int firstMonthOfQuarter = lastMonthOfQuarter - 2;
            DateTime beginOfQuarter =
               new DateTime(pDate.Year, firstMonthOfQuarter, 1);
            DateTime endOfQuarter =
                 beginOfQuarter.AddMonths(3).AddDays(-1);

            return new DateTime[2] { beginOfQuarter, endOfQuarter };
        }

        /// <summary>
        /// Called from the constructor, so tabs exist before Load checks whether there are any. One
        /// tab per module the user has graph objects in.
        /// </summary>
        void LoadTabs()
        {
            string qry = "select distinct(dcd_obj_module)dcd_obj_module , isnull(smd_mod_nam,dcd_obj_module) sys_cod_desc , '' YesNo  from t_dash_comp_defn join t_sa_module on smd_mod_cd = dcd_obj_module and dcd_obj_type='G'  join t_dash_user_asso on dcd_obj_id = dua_obj_id where dua_usr_id = '" + (Current.UserId ?? "").Replace("'", "''") + "' --and isnull(dua_dis_mode,'') <> ''";
            DataSet dsComp = BISCoreFunc.Exec_Select_query(qry);
            if (dsComp == null)
            {
                MessageBox.Show("Unable to retreive data from server.", "BIS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int tab_index=0;
            foreach (DataRow oRow1 in dsComp.Tables[0].Rows)
            {
                DashBoardTabPage _page = new DashBoardTabPage();
                // The module code kept in Tag is what the tab handler later filters on.
                _page.Tag = oRow1["dcd_obj_module"].ToString().Trim();
                _page.Name = oRow1["sys_cod_desc"].ToString();
                _page.TabIndex = tab_index;
                _page.Text = oRow1["sys_cod_desc"].ToString();
                tabControl1.TabPages.Add(_page);
                tab_index++;
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            DashBoardTabPage _page = (DashBoardTabPage)tabControl1.SelectedTabPage;
            // "OK" in the panel's Tag marks a tab as already loaded, so reselecting it does not
            // add duplicate items.
            if (_page.LayoutPanel.Tag != null && _page.LayoutPanel.Tag.ToString() == "OK") return;
            try
            {
                string qry = "select dcd_obj_id, dcd_obj_name, dcd_obj_sql_text, dcd_obj_module from t_dash_comp_defn where dcd_obj_type='G' and dcd_obj_module='" + _page.Tag.ToString().Replace("'", "''") + "'  and dcd_obj_id in(select distinct dua_obj_id from t_dash_user_asso where dua_usr_id='" + (Current.UserId ?? "").Replace("'", "''") + "') --and isnull(dua_dis_mode,'') <> '')";
                
                DataSet dsComp = BISCoreFunc.Exec_Select_query(qry);
                if (dsComp != null)
                {
                    // Marked before the items load, so if loading fails partway the tab is not
                    // retried.
                    _page.LayoutPanel.Tag = "OK";
                    foreach (DataRow oRow in dsComp.Tables[0].Rows)
                    {
                        #region Load
                        string Rpt_qry = oRow["dcd_obj_sql_text"].ToString();
                        string disp_mod = ""; string Chart_Typ = ""; 
                        GetQuery(ref Rpt_qry, oRow["dcd_obj_id"].ToString().Trim(),ref disp_mod, ref Chart_Typ);

                        loadGrid(oRow["dcd_obj_id"].ToString().Trim(),
                                Rpt_qry,
                                oRow["dcd_obj_name"].ToString().Trim(), disp_mod, Chart_Typ, _page);
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       
    }

}
