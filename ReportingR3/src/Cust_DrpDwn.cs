/*
 * Builds up to five extra filter dropdowns from a report's definition into a flow panel, loads
 * each one from its pre-query, and turns the user's picks into entity parameter strings. A
 * dropdown can depend on another dropdown, on the unit dropdown or on the date pane.
 * CreateCustomFilter wires each dependent dropdown into its parent's DepandentEntity list and
 * change callback. filterPanel_TextChanged or ONDateChanged then re-runs its pre-query after
 * substituting :entity, :unit, :start_date, :end_date and the doc-access markers.
 * LoadCustomFilters must run first, because it stores the report data that GetDropdown reads, and
 * finalQueryForCustomDropDown reads the panel after the user has chosen values.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Reporting.R3
{
    public class Cust_DrpDwn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Unit filter supplied by the caller. Its selection fills :unit and the doc-access
        /// lookups. It may be null, in which case :unit is left in the SQL and the doc-access
        /// markers show a message instead.
        /// </summary>
        private ReportViewer.UserControls.UscNonHrchyDpDown UnitDropDown = null;
        /// <summary>
        /// Date pane whose From_dateP and To_dateP fill the date placeholders; date-dependent
        /// filters point its OnDateChanged at ONDateChanged.
        /// </summary>
        private ReportViewer.usc_fin_year_dropdwnlst _DateFilterPane = null;
        /// <summary>
        /// Report data stored by LoadCustomFilters; GetDropdown reads its Entity slots, so it is
        /// null until that call.
        /// </summary>
        ReportViewer.ReportData DataForGetdp = null;
    	/// <summary>
    	/// Holds the created dropdowns in creation order; GetDropdown and
    	/// finalQueryForCustomDropDown both rely on that order.
    	/// </summary>
    	private FlowLayoutPanel CustomLayoutPanel;
        private DevExpress.XtraEditors.SimpleButton Btn_OK;
        private System.ComponentModel.IContainer components = null;
    	public Cust_DrpDwn()
        {
            InitializeComponent();
        }

        public Cust_DrpDwn(ref ReportViewer.usc_fin_year_dropdwnlst DateFilterPane, ref ReportViewer.UserControls.UscNonHrchyDpDown _UnitDropDown)
        {
            InitializeComponent();
            _DateFilterPane = DateFilterPane;
            this.UnitDropDown = _UnitDropDown;
        }

        /// <summary>
        /// Re-fills the date-dependent dropdowns in the panel after the date pane changes. Only
        /// pre-queries that mention :start_date or :end_date are re-run, so other dropdowns keep
        /// their items.
        /// </summary>
        private void ONDateChanged()
        {
            foreach (Control ctrl in CustomLayoutPanel.Controls)
            {
                if (ctrl is ReportViewer.UserControls.UscNonHrchyDpDown)
                {
                    ReportViewer.UserControls.UscNonHrchyDpDown dropdown = (ReportViewer.UserControls.UscNonHrchyDpDown)ctrl;
                    BIS_SQLDB dB = new BIS_SQLDB(Current.Sql_ConStr);
                    DataTable dt = new DataTable();
                    string Sql = dropdown.Prequery;
                    if (Sql.Contains(":start_date") || Sql.Contains(":end_date"))
                    {
                        // The start date becomes a quoted 'yyyy-MM-dd 00:00:00.000' literal and
                        // the end date a quoted 'yyyy-MM-dd 23:59:59.990' literal, so the range
                        // covers both whole days.
                        Sql = Sql.Replace(":start_date", "\x27" + _DateFilterPane.From_dateP.ToString("yyyy-MM-dd") + " 00:00:00.000\x27");
                        Sql = Sql.Replace(":end_date", "\x27" + _DateFilterPane.To_dateP.ToString("yyyy-MM-dd") + " 23:59:59.990\x27");
                        // :unit takes the unit dropdown's trimmed selection exactly as written; a
                        // blank selection becomes '' so the SQL keeps a value in that place.
                        if (UnitDropDown != null)
                            Sql = Sql.Replace(":unit", UnitDropDown.GetSelectedItem().Trim() == "" ? "''" : UnitDropDown.GetSelectedItem().Trim());

                        // For a dropdown tied to another filter, :entity takes the parent's
                        // current selection, and the parent is found by its sequence number
                        // through GetDropdown.
                        if (dropdown.Dependent && dropdown.DependUponSeqNo > 0)
                        {
                            ReportViewer.UserControls.UscNonHrchyDpDown parentDropdown = GetDropdown(dropdown.DependUponSeqNo);
                            Sql = Sql.Replace(":entity", parentDropdown.GetSelectedItem().Trim() == "" ? "''" : parentDropdown.GetSelectedItem().Trim());
                        }
                        if (Sql.Contains(":docaccess_view("))
                        {
                            // The document id is the eight characters after the marker's opening
                            // bracket, and 16 is the length of ':docaccess_view('. For
                            // ':docaccess_view(ABCDEFGH)' the docid is 'ABCDEFGH', and the whole
                            // marker, closing bracket included, is replaced.
                            string docid = Sql.Substring(Sql.IndexOf(":docaccess_view(") + 16, 8);
                            if (UnitDropDown != null)
                            {
                                Sql = Sql.Replace(":docaccess_view(" + docid + ")", getaccessibledoctypes(UnitDropDown.GetSelectedItem().Trim().Replace("\x27", ""), docid, "Doc View"));
                            }
                            else
                                MessageBox.Show("Please define unit filter in this report");
                        }
                        if (Sql.Contains(":docaccess_entry("))
                        {
                            // Same as the view marker, but the prefix ':docaccess_entry(' is 17
                            // characters long.
                            string docid = Sql.Substring(Sql.IndexOf(":docaccess_entry(") + 17, 8);
                            if (UnitDropDown != null)
                                Sql = Sql.Replace(":docaccess_entry(" + docid + ")", getaccessibledoctypes(UnitDropDown.GetSelectedItem().Trim().Replace("\x27", ""), docid, "Doc Entry"));
                            else
                                MessageBox.Show("Please define unit filter in this report");
                        }
                        // Runs the fully substituted query and replaces the dropdown's items with
                        // the result.
                        dt = dB.ExecuteQuery(Sql, Current.isDirectConnection);
                        dropdown.LoadDataSource(dt);
                    }
                }
            }
        }
        /// <summary>
        /// Always returns the quoted empty string '', so every doc-access marker becomes ''. The
        /// unit, id and type arguments do not change the result.
        /// </summary>
        public string getaccessibledoctypes(string unitid, string docid, string type)
        {
            return "''";

        }
        /// <summary>
        /// Change callback for a parent dropdown. It re-runs the pre-query of each dropdown in the
        /// parent's DepandentEntity list, with :entity set to the parent's current selection, and
        /// reloads each one.
        /// </summary>
        internal void filterPanel_TextChanged(ReportViewer.UserControls.UscNonHrchyDpDown sender)
        {
            ReportViewer.UserControls.UscNonHrchyDpDown dropdown = (ReportViewer.UserControls.UscNonHrchyDpDown)sender;
            foreach (ReportViewer.UserControls.UscNonHrchyDpDown dependent in dropdown.DepandentEntity)
            {

                BIS_SQLDB dB = new BIS_SQLDB(Current.Sql_ConStr);
                DataTable dt = new DataTable();
                string Sql = dependent.Prequery;

                // :entity is replaced first. When the sender is the unit dropdown itself, both
                // :entity and :unit receive the unit selection.
                Sql = Sql.Replace(":entity", dropdown.GetSelectedItem().Trim() == "" ? "''" : dropdown.GetSelectedItem().Trim());
                if (UnitDropDown != null)
                    Sql = Sql.Replace(":unit", UnitDropDown.GetSelectedItem().Trim() == "" ? "''" : UnitDropDown.GetSelectedItem().Trim());
                // Unlike ONDateChanged, the date placeholders are substituted here whether or not
                // the query uses them; Replace leaves a query without them unchanged.
                Sql = Sql.Replace(":start_date", "\x27" + _DateFilterPane.From_dateP.ToString("yyyy-MM-dd") + " 00:00:00.000\x27");
                Sql = Sql.Replace(":end_date", "\x27" + _DateFilterPane.To_dateP.ToString("yyyy-MM-dd") + " 23:59:59.990\x27");
                if (Sql.Contains(":docaccess_view("))
                {
                    string docid = Sql.Substring(Sql.IndexOf(":docaccess_view(") + 16, 8);
                    if (UnitDropDown != null)
                    {
                        Sql = Sql.Replace(":docaccess_view(" + docid + ")", getaccessibledoctypes(UnitDropDown.GetSelectedItem().Trim().Replace("\x27", ""), docid, "Doc View"));
                    }
                    else
                        MessageBox.Show("Please define unit filter in this report");
                }
                if (Sql.Contains(":docaccess_entry("))
                {
                    string docid = Sql.Substring(Sql.IndexOf(":docaccess_entry(") + 17, 8);
                    if (UnitDropDown != null)
                        Sql = Sql.Replace(":docaccess_entry(" + docid + ")", getaccessibledoctypes(UnitDropDown.GetSelectedItem().Trim().Replace("\x27", ""), docid, "Doc Entry"));
                    else
                        MessageBox.Show("Please define unit filter in this report");
                }

                dt = dB.ExecuteQuery(Sql, Current.isDirectConnection);
                dependent.LoadDataSource(dt);
            }
        }

        /// <summary>
        /// Creates one custom dropdown and adds it to the panel. The branch order decides its kind:
        /// a DependUpon number wins over unit dependence, which wins over date dependence. Any
        /// other filter is loaded at once from its pre-query. Any exception shows one generic error
        /// message, and the dropdown is not added.
        /// </summary>
        private void CreateCustomFilter(string ent_id, ReportViewer.CustomDropDown Cust_dropDown, string[] defaultval, bool onlyshowdefault)
        {
            try
            {
                BIS_SQLDB dB = new BIS_SQLDB(Current.Sql_ConStr);
                DataTable dt = new DataTable();
                ReportViewer.UserControls.UscNonHrchyDpDown lstbox = null;
                if (Cust_dropDown.DependUpon > 0)
                {
                    // GetDropdown only finds dropdowns that already exist, so a parent must be
                    // created before its dependants.
                    ReportViewer.UserControls.UscNonHrchyDpDown dropdown = GetDropdown(Cust_dropDown.DependUpon);
                    lstbox = new ReportViewer.UserControls.UscNonHrchyDpDown(ent_id, Cust_dropDown.Name, null, "p_val", "val", "name",Cust_dropDown.IsMultiSelect);
                    dropdown.DepandentEntity.Add(lstbox);
                    lstbox.Prequery = Cust_dropDown.Pre_Query;
                    lstbox.Dependent = true;
                    lstbox.DependUponSeqNo = Cust_dropDown.DependUpon;
                    // The callback is assigned, not added, so the parent has exactly this handler.
                    // The immediate call fills the new dropdown from the parent's current
                    // selection.
                    dropdown.OnTextChanged = filterPanel_TextChanged;
                    filterPanel_TextChanged(dropdown);
                }
                else
                    if (Cust_dropDown.IsUnitDependent)
                    {
                        if (this.UnitDropDown != null)
                        {
                            lstbox = new ReportViewer.UserControls.UscNonHrchyDpDown(ent_id, Cust_dropDown.Name, null, "p_val", "val", "name", Cust_dropDown.IsMultiSelect);
                            UnitDropDown.DepandentEntity.Add(lstbox);
                            lstbox.Prequery = Cust_dropDown.Pre_Query;
                            lstbox.Dependent = true;
                            lstbox.DependUponSeqNo = Cust_dropDown.DependUpon;
                            UnitDropDown.OnTextChanged = filterPanel_TextChanged;
                            filterPanel_TextChanged(UnitDropDown);
                        }
                    }
                    else
                        if (Cust_dropDown.IsDateDependent)
                        {
                            // Created empty; ONDateChanged fills it below, once it sits in the
                            // panel.
                            lstbox = new ReportViewer.UserControls.UscNonHrchyDpDown(ent_id, Cust_dropDown.Name, null, "", "val", "name", Cust_dropDown.IsMultiSelect);
                            lstbox.Prequery = Cust_dropDown.Pre_Query;
                            lstbox.Dependent = true;
                            _DateFilterPane.OnDateChanged = ONDateChanged;
                        }
                        else
                        {
                            // Independent filter: the pre-query runs as it stands, with no
                            // placeholder substitution, and its rows go straight to the
                            // constructor.
                            dt = dB.ExecuteQuery(Cust_dropDown.Pre_Query, Current.isDirectConnection);
                            lstbox = new ReportViewer.UserControls.UscNonHrchyDpDown(ent_id, Cust_dropDown.Name, dt, "", "val", "name", Cust_dropDown.IsMultiSelect);
                            lstbox.Prequery = Cust_dropDown.Pre_Query;
                        }
                // Names follow the panel position: with two dropdowns already in the panel, the
                // new one is named 'entity3'.
                lstbox.Name = "entity" + Convert.ToString(CustomLayoutPanel.Controls.Count + 1);
                lstbox.Text = Cust_dropDown.Name;
                lstbox.ID = ent_id;
                // LoadCustomFilters always passes null here, so every custom dropdown starts with
                // all items checked.
                if (defaultval == null)
                    lstbox.CheckAll(CheckState.Checked);

                lstbox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left))); CustomLayoutPanel.Controls.Add(lstbox);
                // ONDateChanged walks the panel's controls, so it must run after the Add above for
                // the new date-dependent dropdown to be filled.
                if (Cust_dropDown.DependUpon <= 0 && !Cust_dropDown.IsUnitDependent && Cust_dropDown.IsDateDependent)
                    ONDateChanged();

            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error in Loading Custom Filter.");
            }
        }

        /// <summary>
        /// Stores the report data for GetDropdown. It then creates a dropdown for each non-null
        /// entry among CustomDropDowns slots 0 to 4, with ids Custom0 to Custom4 in slot order.
        /// </summary>
        public void LoadCustomFilters(ReportViewer.ReportData data)
        {
            DataForGetdp = data;
            string[] defaultvalues = null;

            for (int cfcnt = 0; cfcnt <= 4; cfcnt++)
            {
                if (data.CustomDropDowns[cfcnt] != null)
                {
                    lock (this)
                    {
                        CreateCustomFilter("Custom" + cfcnt.ToString(), data.CustomDropDowns[cfcnt], defaultvalues, data.OnlyShowDefaultEntityValues);
                    }
                }
            }
        }
        /// <summary>
        /// Builds one ':entityN;values' string per dropdown in the panel. The numbering continues
        /// after the report's non-empty standard entities: with two non-empty entries in
        /// data.Entity, the first custom dropdown yields ':entity3;...'.
        /// </summary>
        public ArrayList finalQueryForCustomDropDown(ReportViewer.ReportData data)
        {
            ArrayList flt = new ArrayList();
            int cnt = 0;
            int ent = data.Entity.Count();
            for (int i = 0; i <= ent - 1; i++)
            {
                if (data.Entity[i] != "") cnt++;
            }
            foreach (Control ctl in CustomLayoutPanel.Controls)
            {
                if (ctl is ReportViewer.UscHirerchyDropDown || ctl is ReportViewer.UserControls.UscNonHrchyDpDown)
                {
                    string ids = "";
                    string name = "";
                    string val = "";
                    if (ctl is ReportViewer.UscHirerchyDropDown)
                    {
                        ReportViewer.UscHirerchyDropDown ent_vals = (ReportViewer.UscHirerchyDropDown)ctl;
                        ids = ent_vals.GetSelectedNodes();
                        val = ":entity" + (cnt + 1).ToString() + ";" + ids;
                        name = ent_vals.Text;
                        flt.Add(val);
                    }
                    else
                        if (ctl is ReportViewer.UserControls.UscNonHrchyDpDown)
                        {
                            ReportViewer.UserControls.UscNonHrchyDpDown ent_vals = (ReportViewer.UserControls.UscNonHrchyDpDown)ctl;

                            ids = ent_vals.GetSelectedItem();
                            val = ":entity" + (cnt + 1).ToString() + ";" + ids;
                            name = ent_vals.Text;
                            if (ent_vals.Dependent == true)
                            {
                                // A dependent dropdown with nothing selected and no items sends
                                // '%', and ids is set to '' so no warning is shown. One with items
                                // but no selection sends '', and the warning below fires.
                                if (ids == "" && ent_vals.ItemCount == 0)
                                {
                                    val = ":entity" + (cnt + 1).ToString() + ";'%'"; ids = "''";
                                }else
                                if (ids=="" && ent_vals.ItemCount > 0)
                                { 
                                    val = ":entity" + (cnt + 1).ToString() + ";''";
                                } 

                                flt.Add(val);
                                cnt++;
                            }
                            else
                            {
                                // An independent dropdown with no selection sends ''.
                                if (ids == "") val = ":entity" + (cnt + 1).ToString() + ";''";
                                flt.Add(val);
                                cnt++;
                            }
                        } 
                    // Warns about each dropdown left with an empty selection; its string has
                    // already been added to the result.
                    if (ids == "") 
                    {
                        ids = "''";
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select Value in " + name + " DropDown");
                    }
                }
            }
            return flt;
        }
        /// <summary>
        /// Maps a 1-based sequence number to a dropdown. If the report's entity slot at that number
        /// is filled, the matching non-hierarchy dropdown is found by ID in the main filter panel.
        /// Otherwise the number is counted past the filled standard slots and into this panel.
        /// </summary>
        public ReportViewer.UserControls.UscNonHrchyDpDown GetDropdown(int DependUpon)
        {
            ReportViewer.UserControls.UscNonHrchyDpDown retVal = null;
            string ent = DataForGetdp.Entity[DependUpon - 1];
            if (ent != "")
            {
                FlowLayoutPanel filterPanel = (FlowLayoutPanel)Reporting.R3.Component.ReportTestingTool.FilterPanel;
                foreach (Control ctra in filterPanel.Controls)
                {
                    if (ctra is Reporting.R3.ReportViewer.UscHirerchyDropDown)
                        continue;
                    retVal = (ReportViewer.UserControls.UscNonHrchyDpDown)ctra;
                    if (ent == retVal.ID)
                    {
                        break;
                    }

                }
            }
            else
            {
                // Example: slots 'a','b','','','' with DependUpon 4 give cnt 2 and dependnt_id 2,
                // which selects the second non-hierarchy dropdown in CustomLayoutPanel.
                int cnt = 0;
                int j = 0;
                for (int i = 0; i <= 4; i++)
                {
                    if (DataForGetdp.Entity[i] != "") cnt++;
                }
                int dependnt_id = DependUpon - cnt;
                foreach (Control ctra in CustomLayoutPanel.Controls)
                {
                    if (ctra is Reporting.R3.ReportViewer.UscHirerchyDropDown)
                        continue;
                    retVal = (ReportViewer.UserControls.UscNonHrchyDpDown)ctra;
                    j++;
                    if (dependnt_id == j)
                    {
                        break;
                    }

                }
            }
            return retVal;
        }
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CustomLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // CustomLayoutPanel
            // 
            this.CustomLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CustomLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.CustomLayoutPanel.Name = "CustomLayoutPanel";
            this.CustomLayoutPanel.Size = new System.Drawing.Size(254, 143);
            this.CustomLayoutPanel.TabIndex = 0;
            // 
            // Btn_OK
            // 
            this.Btn_OK.Location = new System.Drawing.Point(93, 149);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 23);
            this.Btn_OK.TabIndex = 1;
            this.Btn_OK.Text = "OK";
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Cust_DrpDwn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 182);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.CustomLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Cust_DrpDwn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
