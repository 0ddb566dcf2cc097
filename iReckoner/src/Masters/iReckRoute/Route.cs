/*
 * Lets the user build or edit a route: a header (route name, route type, customer type,
 * description) above a grid of customers, each with a Select flag, weekday, sequence, time and
 * Active flag. For a new route, choosing customer type "Primary" loads every type-1 party into the
 * grid. For an existing route, SetPosition passes the name to Modify, which loads that route's
 * rows and sets modify to 1 so the customer-type handler keeps them. Choosing "Weekly" attaches a
 * weekday lookup to Period and sets RouteType.Tag, which SaveRute writes as PeriodType. SaveRute
 * keeps only checked rows, stamps them with the header values, turns Time into text and fills
 * missing customer IDs by party name before sending them to the node service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using Reckoner;
using Reckoner.References;

namespace iReckoner.Masters.iReckRoute
{
    public partial class Route : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Working tables: dt1 lists route types, Customerdt customer types, and dt holds the grid
        /// rows for a new route. dtgrid and _dt are the filtered and rewritten rows built by
        /// SaveRute, dt7 is its party lookup, and dtweekly is the weekday list. Modify declares its
        /// own local dt2.
        /// </summary>
        DataTable dt1, dt2, _dt, Customerdt, dtgrid, dtweekly, dt, dt7;
        Validation valiDate;
        /// <summary>
        /// 0 while entering a new route, 1 after Modify has loaded an existing one.
        /// CustomerType_EditValueChanged reloads the party list into the grid only while this is 0.
        /// </summary>
        int modify = 0;
        bool flag_First = false, flag_CheckCancel = false;
        DataTable FileList;
        DataTable DtVal = null;
        DataRow[] DrSetVal = null;
        /// <summary>
        /// Route name set by SetPosition and used by Modify as the key to load.
        /// </summary>
        string Routename = "";
        public Route()
        {
            InitializeComponent();
            // Customer type choices. The Id is a string, so Modify sets CustomerType.EditValue to
            // the string "1" for the lookup to match.
            Customerdt = new DataTable();
            Customerdt.Columns.Add("Id", typeof(string));
            Customerdt.Columns.Add("Name", typeof(string));
            Customerdt.Rows.Add("1", "Primary");
            
            // Route type choices. Id is an int, matching the Convert.ToInt32 that Modify applies
            // to PeriodType, and "Weekly" is the text RouteType_EditValueChanged tests for.
            dt1 = new DataTable();
            dt1.Columns.Add("Id", typeof(int));
            dt1.Columns.Add("Name", typeof(string));
            dt1.Rows.Add(1, "Weekly");
            
            RouteType.Properties.DataSource = dt1;
            RouteType.Properties.ValueMember = "Id";
            RouteType.Properties.DisplayMember = "Name";


        }
        DataSet ds_ShowBrowserData;DataSet DsPrequery;DataSet DsPrequery1;
        
        string hq;
        public string menuid
        {
            get { return hq; }
            set { hq = value; }
        }
        Control hr;
        private Control CurrentFocusedCtrl
        {
            get
            {
                return hr;
            }
            set
            {
                hr = value;
            }
        }


        /// <summary>
        /// Static, so one table is shared by every Route instance.
        /// </summary>
        static DataTable hs;
        public static DataTable GridItem
        {
            get
            {
                return hs;
            }
            set
            {
                hs = value;
            }
        }
        internal void SaveRute()
        {
            try
            {
                // Parties joined to their route definitions, used below to fill in a CustomerID
                // from a PartyName. A party on several routes yields one row per route.
                string aa = "Select t_party_master.PartyId as CustomerID,t_party_master.PartyName,t_pos_route_defn.RouteName,t_pos_route_defn.RouteDesc,t_pos_route_defn.CustomerType,t_pos_route_defn.RouteSeq,Time,PeriodType,Period,IFNULL(t_pos_route_defn.Active,'Y') Active from \r\n                               t_party_master left join t_pos_route_defn on t_party_master.PartyId =t_pos_route_defn.CustomerID  and t_party_master.PartyType=1";
                dt7 = Current.NodeService.ExecuteSelectStatement(Current.Profile, aa).Tables[0];
                // These checks read the editors' display text, so an empty lookup fails them and
                // nothing is sent.
                if (string.IsNullOrEmpty(RouteName.Text))
                {
                    XtraMessageBox.Show("Please enter RouteName");
                    return;
                }
                if (string.IsNullOrEmpty(RouteType.Text))
                {
                    XtraMessageBox.Show("Please select Route type");
                    return;
                }
                
                gridView1.RefreshData();
                DataTable dtHeader = Current.GetHeaderInfo(layoutControl1, "t_pos_route_defn", RouteName.Text);
                DataTable dtGrid_CustomersList = new DataTable(); dtHeader.TableName = "t_pos_route_defn"; DataSet ds = new DataSet();
                // Moving focus off every row closes any open cell editor, so its value reaches the
                // data table before the table is read below.
                gridView1.FocusedRowHandle = -1;

                dtgrid = (DataTable)gridControl1.DataSource;
                DataView filterDv = new DataView(dtgrid);
                // Only rows whose Select cell is "Y" are saved. Unchecked rows and rows never
                // touched, whose Select is empty, are dropped.
                filterDv.RowFilter = "Select='Y'";
                dtgrid = filterDv.ToTable();
                // _dt starts as a copy of the filtered rows, so row i in _dt matches row i in
                // dtgrid. Removing and re-adding Time makes it an empty string column at the end,
                // which the loop below fills.
                _dt = dtgrid.Copy(); _dt.Columns.Remove("Time");
                _dt.Columns.Add("Time", typeof(string));

                string val = null;
                string val2= null;
                for (int i = 0; i < dtgrid.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(dtgrid.Rows[i]["Time"])))
                    {
                        val = Convert.ToString(dtgrid.Rows[i]["Time"]);

                        // A value containing 'M' is taken as a date-time string (e.g. "1/1/2000
                        // 9:30 PM" gives "21:30:00"), keeping only its time of day in 24-hour form.
                        if (val.Contains('M'))

                        {
                            val2 = Convert.ToDateTime(val).TimeOfDay.ToString();
                            _dt.Rows[i]["Time"] = val2;
                            Type valType = _dt.Columns["Time"].DataType;
                        }
                        else
                        {
                            // Values without 'M', such as "21:30:00", are copied unchanged.
                            _dt.Rows[i]["Time"] = val;
                        }

                    }
                }

              
                // Every saved row is stamped with the current header values, so editing the name,
                // description or customer type changes them for all customers on the route.
                // PeriodType comes from RouteType.Tag, which is 1 once Weekly has been chosen and
                // null if RouteType_EditValueChanged never set it.
                for (int a = 0; a < dtgrid.Rows.Count; a++)
                {
               
                    _dt.Rows[a]["RouteName"] = RouteName.Text;
                    _dt.Rows[a]["RouteDesc"] = RouteDesc.Text;


                    _dt.Rows[a]["CustomerType"] = CustomerType.EditValue;
                    _dt.Rows[a]["PartyName"] = dtgrid.Rows[a]["PartyName"];
                    _dt.Rows[a]["CustomerID"] = dtgrid.Rows[a]["CustomerID"];
                    _dt.Rows[a]["PeriodType"] = RouteType.Tag;
                    _dt.Rows[a]["Period"] = dtgrid.Rows[a]["Period"];
                    _dt.Rows[a]["RouteSeq"] = dtgrid.Rows[a]["RouteSeq"];

                    _dt.Rows[a]["Active"] = dtgrid.Rows[a]["Active"];
                    _dt.Rows[a]["Select"] = dtgrid.Rows[a]["Select"];

                }
                // Checked after the loops, which do nothing when no row was selected.
                if (_dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Please select some Customers");
                    return;
                }
               
                _dt.TableName = "t_pos_route_defn";
                 // Rows added through the Add menu get a PartyName from the lookup but no
                 // CustomerID, because that lookup stores the name. Once an ID is set it is no
                 // longer empty, so the first matching party in dt7 wins. A name with no match
                 // leaves the ID empty.
                 foreach (DataRow item_t_pos_Product_master in dt7.Rows)
                {
                    foreach (DataRow item_t_pos_route_defn in _dt.Rows)
                    {
                        if (Convert.ToString(item_t_pos_route_defn["CustomerID"]) == "")
                        {
                           
                            if (Convert.ToString(item_t_pos_route_defn["PartyName"]) == Convert.ToString(item_t_pos_Product_master["partyName"]))
                            {
                                item_t_pos_route_defn["CustomerID"] = item_t_pos_Product_master["CustomerID"];
                            }
                           
                        }
                    }

                }
                ds.Tables.Add(_dt);
                // Sends the rows under the key "RouteName". The success message appears whenever
                // this call returns without throwing.
                string br = Current.NodeService.SaveIndependentMasters(Current.Profile, "RouteName", ds);
                XtraMessageBox.Show("Records saved successfully.");
            }
           
            catch (Exception ex)
            {
                // Any failure, from the queries or the save, ends here and shows the full
                // exception text. Nothing is rethrown.
                XtraMessageBox.Show("Unable to Enter the value"+ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Returns the second space-separated token, e.g. "1/1/2000 9:30:00 PM" gives "9:30:00" and
        /// drops the AM/PM marker. Input without a space throws IndexOutOfRangeException.
        /// </summary>
        internal string ExtractTime(string datetime)
        {
            string[] time = datetime.Split(' ');
            string time2 = time[1];
            
            return time2;

        }





        internal void AddNewValue()
        {

            // Back to new-route mode, so picking a customer type reloads the party list.
            modify = 0;
            RouteName.Text = "";
            RouteDesc.Text = "";



            // Handlers are detached while the lookups are cleared, so clearing them neither
            // rebuilds the weekday lookup nor requeries parties. They are reattached right after.
            RouteType.EditValueChanged -= new EventHandler(RouteType_EditValueChanged);
            RouteType.EditValue = DBNull.Value; RouteType.EditValueChanged += new EventHandler(RouteType_EditValueChanged);
            CustomerType.EditValueChanged -= new EventHandler(CustomerType_EditValueChanged);
            CustomerType.EditValue = DBNull.Value; CustomerType.EditValueChanged += new EventHandler(CustomerType_EditValueChanged);

            // Removes the grid's rows. The next customer type choice binds a fresh table.
            gridControl1.DataSource = null;
        }
        internal void SetPosition(string _id)
        {
            // Loads the route with this name into the editors and the grid.
            Routename = _id;
            Modify();
        }
        public void Modify()
        {
            try
            {
                // Doubles backslashes and single quotes so the name can sit inside the quoted SQL
                // literal, e.g. O'Neil becomes O''Neil.
                string safeRoutename = (Routename ?? "").Replace("\\", "\\\\").Replace("'", "''");
                string aa = "Select t_pos_route_defn.RouteName,t_pos_route_defn.RouteSeq,t_pos_route_defn.PeriodType,t_party_master.PartyId as CustomerID,t_party_master.PartyName, t_pos_route_defn.RouteDesc, t_pos_route_defn.CustomerType ,Period,Time,IFNULL(t_pos_route_defn.Active,'Y') Active\r\n                                    from t_pos_route_defn left join t_party_master on t_party_master.PartyId =t_pos_route_defn.CustomerID \r\n                            where t_pos_route_defn.RouteName='" + safeRoutename + "'";
                DataSet ds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, aa);
                // A copy is bound, so adding the Select column leaves the service's table
                // unchanged.
                DataTable dt2 = ds.Tables[0].Copy();
                dt2.Columns.Add("Select");
                gridControl1.DataSource = dt2;
                ds.Tables.Add(new DataTable());
                // gridProp needs the Active, Select, Time, RouteName, RouteDesc, CustomerType and
                // CustomerID columns, all present in this query or just added.
                gridProp();
                if (!string.IsNullOrEmpty(Routename) && ds.Tables[0].Rows.Count > 0)
                {
                    // Set before CustomerType.EditValue changes, so its handler keeps these rows
                    // instead of loading all parties. The handler still attaches the PartyName and
                    // CustomerID lookups.
                    modify = 1;
                    RouteName.Text = Convert.ToString(ds.Tables[0].Rows[0]["RouteName"]);
                    RouteDesc.Text = Convert.ToString(ds.Tables[0].Rows[0]["RouteDesc"]);
                    CustomerType.EditValue = Convert.ToString(ds.Tables[0].Rows[0]["CustomerType"]);

                    // Setting the route type fires RouteType_EditValueChanged, which attaches the
                    // weekday lookup to Period and sets the Tag that SaveRute saves.
                    RouteType.EditValue = Convert.ToInt32(ds.Tables[0].Rows[0]["PeriodType"]);
                    indexWidth();
                }
                // Every loaded row starts checked, so saving without changes keeps all current
                // customers on the route.
                foreach (DataRow dr2 in dt2.Rows)
                {
                    dr2["Select"] = "Y";

                }
            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type and stack trace are lost.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Each call adds new check and time editors to the grid's repository items. A missing
        /// column throws and is rethrown with its message only.
        /// </summary>
        private void gridProp()
        {
            try
            {   //for checkboxcolumn values
                RepositoryItemCheckEdit itemCEdit_checkBoxEdit11 = new RepositoryItemCheckEdit();
                gridView1.Columns["Active"].OptionsColumn.AllowEdit = true;
                // The check editor writes "Y"/"N" strings, matching the IFNULL(...,'Y') default in
                // the queries and the Select='Y' filter in SaveRute.
                itemCEdit_checkBoxEdit11.ValueChecked = "Y";
                itemCEdit_checkBoxEdit11.ValueUnchecked = "N";
                gridControl1.RepositoryItems.Add(itemCEdit_checkBoxEdit11);
                gridView1.Columns["Active"].Caption = "Active";
                gridView1.Columns["Active"].ColumnEdit = itemCEdit_checkBoxEdit11;

                //for checkboxcolumn values
                RepositoryItemCheckEdit itemCEdit_checkBoxEdit22 = new RepositoryItemCheckEdit();
                gridView1.Columns["Select"].OptionsColumn.AllowEdit = true;
                gridView1.Columns["Select"].VisibleIndex = 0;
                itemCEdit_checkBoxEdit22.ValueChecked = "Y";
                itemCEdit_checkBoxEdit22.ValueUnchecked = "N";
                gridControl1.RepositoryItems.Add(itemCEdit_checkBoxEdit22);
                gridView1.Columns["Select"].Caption = "Select";
                gridView1.Columns["Select"].ColumnEdit = itemCEdit_checkBoxEdit22;

                //For Time Column
               RepositoryItemTimeEdit depart_arrival = new RepositoryItemTimeEdit();
                depart_arrival.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                // Cells show and accept 24-hour hours and minutes, e.g. 21:30.
                depart_arrival.Mask.EditMask = "HH:mm";
                 depart_arrival.Mask.UseMaskAsDisplayFormat = true;
                depart_arrival.Mask.UseMaskAsDisplayFormat = true;
                depart_arrival.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;

                gridView1.Columns["Time"].ColumnEdit = depart_arrival;
                // The header values live in the editors above, so their columns are hidden.
                gridView1.Columns["RouteName"].Visible = false;
                gridView1.Columns["RouteDesc"].Visible = false;
                gridView1.Columns["CustomerType"].Visible = false;
                gridView1.Columns["CustomerID"].Visible = false;

            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }

          
      
        }

        private void CustomerType_EditValueChanged(object sender, EventArgs e)
        {
            if (modify == 0)
            {
                // Only the "Primary" choice loads data, and it sets Tag to 1. The query filters on
                // PartyType=1.
                if (CustomerType.Text == "Primary")
                {
                    CustomerType.Tag = 1;
                    // Every type-1 party is left-joined to any route definitions. Parties with no
                    // route yet still appear, and a party on several routes appears once per
                    // route.
                    String aa = "Select t_party_master.PartyId as CustomerID,t_party_master.PartyName,t_pos_route_defn.RouteName,t_pos_route_defn.RouteDesc,t_pos_route_defn.CustomerType,t_pos_route_defn.RouteSeq,Time,PeriodType,Period,IFNULL(t_pos_route_defn.Active,'Y') Active from \r\n                               t_party_master left join t_pos_route_defn on t_pos_route_defn.CustomerID =t_party_master.PartyId where t_party_master.PartyType=1";
                    ds1 = Current.NodeService.ExecuteSelectStatement(Current.Profile, aa);
                    dt = ds1.Tables[0].Copy();
                    DataColumn column = new DataColumn();
                    column.ColumnName = "Select";
                    dt.Columns.Add(column);
                    // Removing and re-adding Time, Period and RouteSeq discards their loaded
                    // values and retypes them. Time becomes DateTime for the HH:mm editor, Period
                    // and RouteSeq become strings, and all start empty.
                    dt.Columns.Remove("Time");
                    dt.Columns.Add("Time", typeof(DateTime));
                    dt.Columns.Remove("Period");
                    dt.Columns.Add("Period", typeof(string));
                    dt.Columns.Remove("RouteSeq");
                    dt.Columns.Add("RouteSeq", typeof(string));
                    gridControl1.DataSource = dt;
                    indexWidth();

                    gridView1.RefreshData();
                    gridProp();

                }
            }
            
                // This part runs in both modes, so loaded and new rows alike get the party
                // lookups. PartyName stores the name itself as its value, which is why SaveRute
                // resolves CustomerID by name.
                DataSet aa2 = Current.NodeService.ExecuteSelectStatement(Current.Profile, "SELECT PartyId as CustomerID,PartyName FROM `t_party_master` where PartyType=1");
            RepositoryItemLookUpEdit cmdPKID = new RepositoryItemLookUpEdit();
            cmdPKID.DataSource = aa2.Tables[0].Copy();
            cmdPKID.DisplayMember = "PartyName";
            cmdPKID.ValueMember = "PartyName";
            cmdPKID.NullText = "";
            gridView1.Columns["PartyName"].ColumnEdit = cmdPKID;
            gridView1.Columns["PartyName"].Caption = "PartyName";
            gridView1.Columns["PartyName"].OptionsColumn.AllowEdit = true;


            // CustomerID gets its own lookup built on the same query, though indexWidth and
            // gridProp hide that column.
            DataSet aa3 = Current.NodeService.ExecuteSelectStatement(Current.Profile, "SELECT PartyId as CustomerID,PartyName FROM `t_party_master` where PartyType=1");
            RepositoryItemLookUpEdit cmdProductAlias = new RepositoryItemLookUpEdit();
            cmdProductAlias.DataSource = aa3.Tables[0].Copy();
            cmdProductAlias.DisplayMember = "CustomerID";
            cmdProductAlias.ValueMember = "CustomerID";
            cmdProductAlias.NullText = "";
            gridView1.Columns["CustomerID"].ColumnEdit = cmdProductAlias;
            gridView1.Columns["CustomerID"].Caption = "CustomerID";
            gridView1.Columns["CustomerID"].OptionsColumn.AllowEdit = true;
        }

        private void indexWidth()
        {
            // Period is placed before RouteSeq even though it is assigned later.
            gridView1.Columns["Select"].VisibleIndex = 0;
            gridView1.Columns["PeriodType"].VisibleIndex = 1;
            gridView1.Columns["CustomerID"].VisibleIndex = 2;
            gridView1.Columns["PartyName"].VisibleIndex = 3;

            gridView1.Columns["RouteSeq"].VisibleIndex = 5;
            gridView1.Columns["Period"].VisibleIndex = 4;
            gridView1.Columns["Active"].VisibleIndex = 7;
            gridView1.Columns["Time"].VisibleIndex = 7;
       
            gridView1.Columns["Select"].MaxWidth = 60;
            gridView1.Columns["RouteSeq"].MaxWidth = 70;
            gridView1.Columns["PeriodType"].MaxWidth = 80;

            gridView1.Columns["CustomerID"].MaxWidth = 85;
            gridView1.Columns["PartyName"].MaxWidth = 340;
            gridView1.Columns["Period"].MaxWidth = 70;
            gridView1.Columns["Time"].MaxWidth = 70;
            gridView1.Columns["Active"].MaxWidth = 60;
            // PeriodType and CustomerID end up hidden, so their visible indexes above matter only
            // if they are shown again.
            gridView1.Columns["PeriodType"].Visible = false;
            gridView1.Columns["CustomerID"].Visible = false;
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Adds a blank row to the bound table. Its Select is empty, so SaveRute drops it
            // unless the user checks it.
            gridView1.AddNewRow();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the focused row from the bound table, so SaveRute no longer sends it.
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        string ht;
        public string _id
        {
            get
            {

                return ht;
            }
            set
            {
                ht = value;
            }
        }

        private void RouteType_EditValueChanged(object sender, EventArgs e)
        {
            RepositoryItemLookUpEdit buy = null;
            // A new weekday table is built on every change; only "Weekly" uses it.
            dtweekly = new DataTable();
            dtweekly.Columns.Add("ID", typeof(int));
            dtweekly.Columns.Add("Name", typeof(string));
            if (RouteType.Text == "Weekly")
            {
                // SaveRute writes this Tag into PeriodType for every row.
                this.RouteType.Tag = 1;
                dtweekly.Clear();
                // IDs follow array position: 0 is Other and 1 Monday through 7 Sunday, so choosing
                // Wednesday stores 3 in Period.
                string[] names = { "Other" , "Monday", "Tuesday", "Wednesday" ,
                              "Thursday", "Friday", "Saturday", "Sunday" };
                for (int i = 0; i < names.Length; i++)
                {
                    DataRow dr2 = dtweekly.NewRow();
                    dr2["Name"] = names[i];
                    dr2["ID"] = i;
                    dtweekly.Rows.Add(dr2);
                }

                if (RouteType.Text == "Other")
                {
                    for (int i = 1; i < names.Length; i++)
                    {
                        DataRow dr3 = dtweekly.NewRow();
                        dr3["Name"] = names[i];
                        dr3["ID"] = i;
                        dtweekly.Rows.Add(dr3);
                    }
                }
                buy = new RepositoryItemLookUpEdit();
                buy.DataSource = dtweekly;
                buy.DisplayMember = "Name";
                buy.ValueMember = "ID";
                buy.NullText = "";
                // Each Weekly selection adds another lookup to the repository items and makes it
                // the Period editor.
                gridControl1.RepositoryItems.Add(buy);
                // Period is captioned WeekDay and made editable.
                gridView1.Columns["Period"].Caption = "WeekDay";
                gridView1.Columns["Period"].ColumnEdit = buy;
                 gridView1.Columns["Period"].OptionsColumn.AllowEdit = true;
            }
        }

        private void RouteType_Click(object sender, EventArgs e)
        {
            // Only shows a message; it neither clears nor blocks the route type.
            if (CustomerType.Text == "")
            {
                XtraMessageBox.Show("Please Select First customer Type");
            }
        }


        private void Route_Load(object sender, EventArgs e)
        {
            // The customer type list is bound here at load, unlike RouteType, which the
            // constructor binds. Its Id "1" shows as Primary.
            CustomerType.Properties.DataSource = Customerdt;
            CustomerType.Properties.ValueMember = "Id";
            CustomerType.Properties.DisplayMember = "Name";
        }


       
        
    }
}
