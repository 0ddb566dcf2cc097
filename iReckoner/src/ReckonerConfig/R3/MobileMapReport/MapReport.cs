/*
 * Shows geographic points from database queries on a DevExpress map with OpenStreetMap tiles,
 * filtered by a unit, user, route and date chosen in a top panel. On load the unit lookup is
 * filled. Picking a unit fills the user lookup, and picking a user fills the route lookup. The
 * Refresh button checks these selections and calls refreshMap. refreshMap rebuilds the map
 * control, picks a query by menu_id and by the selected user's RoleId, and plots the returned
 * rows. The ds and dt fields are reassigned by each handler, so they only hold the most recent
 * result.
 */
namespace ReckonerConfig.R3.MobileMapReport
{
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraMap;
    using iReckoner;
    using iReckoner.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class MapReport : Form
    {
        /// <summary>
        /// Fixed at construction; chooses the query branch in refreshMap and decides whether
        /// MapReport_Load plots at once and whether btnRefresh_Click requires a date.
        /// </summary>
        private string menu_id;

        /// <summary>
        /// Shared by every handler; each query replaces it, so nothing may rely on an earlier
        /// result still being here.
        /// </summary>
        DataSet ds;
        DataTable dt;

        /// <summary>
        /// Visible shows the date and route controls, and Visible1 hides nearly all filters and the
        /// Refresh button. Visible1 is applied second, so when both are true, the labelControl2,
        /// lbl_StartDate, lookUpEdit1 and labelControl3 controls end up hidden.
        /// </summary>
        public MapReport(string frmname, string menuId, bool Visible=false, bool Visible1 = false)
        {
            this.InitializeComponent();
            this.Text = frmname;
            this.menu_id = menuId;
            if (Visible)
            {
                this.labelControl2.Visible = true;
                this.lbl_StartDate.Visible = true;
                this.lookUpEdit1.Visible = true;
                this.labelControl3.Visible = true;
            }
            if (Visible1)
            {
                this.labelControl2.Visible = false;
                this.lbl_StartDate.Visible = false;
                this.labelControl1.Visible = false;
                this.contrlPosType.Visible = false;
                this.lbl_Unit.Visible = false;
                this.contr_userID.Visible = false;
                this.lookUpEdit1.Visible = false;
                this.labelControl3.Visible = false;

                this.btnRefresh.Visible = false;
            }
            
        }
        /// <summary>
        /// Replaced on every refreshMap call. Null until the first call, which is why refreshMap
        /// checks it before removing and disposing it.
        /// </summary>
        DevExpress.XtraMap.MapControl map;

        /// <summary>
        /// Doubles backslashes, then single quotes, so a value can sit inside a quoted SQL literal.
        /// For example, a\b'c becomes a\\b''c. Null is returned unchanged, and concatenating it
        /// adds nothing to the query.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Binds a DataTable's Latitude, Longitude and CustomerName columns to map items. The
        /// attribute mappings are what let the tooltip pattern {Latitude} ({Longitude}) in
        /// refreshMap resolve, so any query feeding this adapter needs columns with these exact
        /// names.
        /// </summary>
        IMapDataAdapter CreateAdapter(object source)
        {
            ListSourceDataAdapter adapter = new ListSourceDataAdapter();
            adapter.DataSource = source;
            adapter.Mappings.Latitude = "Latitude";
            adapter.Mappings.Longitude = "Longitude";
            adapter.Mappings.Text = "CustomerName";

            adapter.AttributeMappings.Add(new MapItemAttributeMapping() { Member = "Latitude", Name = "Latitude" });
            adapter.AttributeMappings.Add(new MapItemAttributeMapping() { Member = "Longitude", Name = "Longitude" });
            adapter.AttributeMappings.Add(new MapItemAttributeMapping() { Member = "CustomerName", Name = "CustomerName" });

            return adapter;
        }
        /// <summary>
        /// Gives the same column bindings as CreateAdapter but draws each item as a dot: red fill,
        /// white 2-pixel stroke, size 8.
        /// </summary>
        IMapDataAdapter CreateMiniMapAdapter(object source)
        {
            ListSourceDataAdapter adapter = new ListSourceDataAdapter();
            adapter.DataSource = source;
            adapter.Mappings.Latitude = "Latitude";
            adapter.Mappings.Longitude = "Longitude";
            adapter.Mappings.Text = "CustomerName";

            adapter.PropertyMappings.Add(new MapItemFillMapping() { DefaultValue = Color.Red });
            adapter.PropertyMappings.Add(new MapItemStrokeMapping() { DefaultValue = Color.White });
            adapter.PropertyMappings.Add(new MapItemStrokeWidthMapping() { DefaultValue = 2 });
            //Make a dot item shape visible.
            adapter.PropertyMappings.Add(new MapDotSizeMapping() { DefaultValue = 8 });

            adapter.DefaultMapItemType = MapItemType.Dot;

            return adapter;
        }

        /// <summary>
        /// Supplies the single 45×45 image that the vector layer's ItemImageIndex = 0 refers to, so
        /// it must stay at index 0.
        /// </summary>
        ImageCollection LoadImage()
        {
            ImageCollection imageCollection1 = new ImageCollection();
            Bitmap bmp = new Bitmap(Resources.yellow);
            imageCollection1.ImageSize = new Size(45, 45);
            imageCollection1.Images.Add(bmp);
            return imageCollection1;
        }

        private void MapReport_Load(object sender, EventArgs e)
        {
            // Lists each unit that has at least one user of Type 'M'. DISTINCT collapses the join
            // to one row per unit.
            string Query = @"
                      select 
                          distinct	t_unit_master.UnitId Id , t_unit_master.UnitName Name 
                      from 
                        t_unit_master
                      join
                        t_user_master
                      on
                        t_unit_master.UnitId = t_user_master.UnitId
                      where
                        /*RoleId='SO' and*/ Type='M';";
            ds = new DataSet();
            // Tables[0] is assumed to exist; the local dt declared next shadows the field dt.
            ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, Query);
            DataTable dt = new DataTable();
            dt = ds.Tables[0];
            contrlPosType.Properties.NullText = "";
            contrlPosType.Properties.DataSource = dt;
            contrlPosType.Properties.ValueMember = "Id";
            contrlPosType.Properties.DisplayMember = "Name";
            // Columns is added to without being cleared, which relies on Load running once per
            // form.
            contrlPosType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            // For menu 9_2_12 the map is plotted immediately without the Refresh validation,
            // because that query needs no unit, user or route.
            if (menu_id == "9_2_12") refreshMap();
        }

        private void contrlPosType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // When EditValue is null, ToString throws, and the catch below reports it in a
                // message box instead of filling the user list. RoleId is selected but not shown,
                // so the user handler can still read it through GetColumnValue.
                string Query = @"select  UserId Id, concat_ws('', UserName, ' ( ' , LoginId,' ) ') Name , RoleId from t_user_master where UnitId = '" + EscapeSql(contrlPosType.EditValue.ToString()) + "';";
                ds = new DataSet();
                ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, Query);
                DataTable dt = new DataTable();
                dt = ds.Tables[0];
                contr_userID.Properties.NullText = "";
                // The user and route selections are cleared before rebinding, because they belong
                // to the previously selected unit.
                contr_userID.EditValue = null;
                lookUpEdit1.EditValue = null;
                contr_userID.Properties.DataSource = dt;
                contr_userID.Properties.ValueMember = "Id";
                contr_userID.Properties.DisplayMember = "Name";
                contr_userID.Properties.Columns.Clear();
                contr_userID.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void contr_userID_EditValueChanged(object sender, EventArgs e)
        {
            string Query1 = "";
            lookUpEdit1.EditValue = null;
            lbl_StartDate.EditValue = null;
            // GetColumnValue reads RoleId from the selected user's row even though only the Name
            // column is displayed. With no selection, the result converts to an empty string and
            // takes the else branch.
            if (Convert.ToString(contr_userID.GetColumnValue(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RoleId"))) == "RS")
            {
                // For role RS, routes come from that user's own t_SecondaryCustomerDefn rows,
                // keyed by PosId. A null RouteName is listed with the Id N/A, which refreshMap
                // turns back into "RouteName is null".
                Query1 = @"  select distinct(ifnull(RouteName,'N/A'))ID,RouteName Name from
                                t_SecondaryCustomerDefn where PosId='" + EscapeSql(Convert.ToString(contr_userID.EditValue)) + "' order by RouteName asc";
            }
            else
            {
                // Two statements in one call: the second returns CustomerCond as Tables[1]. It is
                // looked up by the selected unit's Id.
                Query1 = @"   
                        select 
                            distinct(ifnull(RouteName,'N/A'))Id,
						    ifnull(RouteName,'N/A') Name
                        from 
                            t_party_master                         
                        where
                          RouteName is not null;
                        select CustomerCond from t_unit_master where UnitId='" + EscapeSql(Convert.ToString(contrlPosType.EditValue)) + "';";
            }
            ds = new DataSet();
            ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, Query1);
            DataTable dt1 = new DataTable();
            // Copy keeps the filtering below from touching the table held by ds.
            dt1 = ds.Tables[0].Copy();
            if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
            {
                // CustomerCond is used as a DataView RowFilter expression over the route table. An
                // empty value means no filter. With, for example, a filter of Name <> 'N/A',
                // ToTable keeps only the matching rows.
                if (Convert.ToString(ds.Tables[1].Rows[0]["CustomerCond"]) != "")
                {
                    DataView dv = dt1.DefaultView;
                    dv.RowFilter = ds.Tables[1].Rows[0]["CustomerCond"].ToString();
                    dt1 = dv.ToTable();
                }
            }
            lookUpEdit1.Properties.NullText = "";
            lookUpEdit1.EditValue = null;
            lookUpEdit1.Properties.DataSource = dt1;
            lookUpEdit1.Properties.ValueMember = "Id";
            lookUpEdit1.Properties.DisplayMember = "Name";
            lookUpEdit1.Properties.Columns.Clear();
            lookUpEdit1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));

        }

        private void refreshMap()
        {
            // Forces a collection and waits for finalizers before the old map is disposed and a
            // new one is built.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            waypoints = null;
            if (map != null)
            {
                // The old control is taken out of panel2 before it is disposed, so the panel never
                // holds a disposed child.
                panel2.Controls.Remove(map);
                map.Dispose();
            }
            TypeDescriptor.Refresh(map);
            this.map = new MapControl();
            panel2.Controls.Add(this.map);
            map.Dock = DockStyle.Fill;
            string Query = "";
            try
            {
                if (menu_id == "9_2_12")
                {
                    // Today's tracking points for all users, with zero coordinates excluded. The
                    // rows join on the unit and on UserId matching LoginId. UserName with LoginId
                    // becomes CustomerName so CreateAdapter can label the points.
                    Query = @"
                                                               select 
	                                concat_ws('', UserName, ' ( ' , LoginId,' ) ') CustomerName,
	                                TrackingDate,t_user_tracking.Latitude,t_user_tracking.Longitude,Address
                                from
	                                t_user_tracking
                                join
	                                t_user_master
                                on
	                                t_user_tracking.UnitId=t_user_master.UnitId
	                                and t_user_tracking.UserId = t_user_master.LoginId
                                where 
	                                cast(t_user_tracking.TrackingDate as date)=CURDATE()
                                    and t_user_tracking.Latitude!=0 and t_user_tracking.Longitude!=0;";
                }
                else if (menu_id == "9_2_3")
                {
                    if (Convert.ToString(contr_userID.GetColumnValue(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RoleId"))) == "RS")
                    {
                        Query = @"select Name CustomerName,
	                                Address1 Address,
	                                Mobile ContactNo,
	                                City,
	                                State,
	                                Country,
	                                ifnull(Longitude,0.0) Longitude,
	                                ifnull(Lattitude,0.0) Latitude,
	                                RouteName,
	                                RouteSeqNo,
	                                CustomerType
                                    from 
            	                    t_SecondaryCustomerDefn
                                     where 
                                     Longitude!='0.0' and
                                     Lattitude!='0.0' and
									 Longitude is not null and
									 Lattitude is not null and
                                    PosId='" + EscapeSql(Convert.ToString(contr_userID.EditValue)) + @"'"
;
                        // The N/A route Id produced by the route lookup is matched as a null
                        // RouteName rather than as literal text.
                        if (Convert.ToString(lookUpEdit1.EditValue) == "N/A")
                        {
                            Query = Query + " and RouteName is null";
                        }
                        else
                        {
                            Query = Query + " and RouteName='" + EscapeSql(Convert.ToString(lookUpEdit1.EditValue)) + "'";
                        }
                    }
                    // This runs for every role except "RS", including "SO", and reads
                    // t_party_master.
                    else if (Convert.ToString(contr_userID.GetColumnValue(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RoleId"))) != "RS")
                    {
                        // Reads open parties (Status 'O') with non-zero, non-null coordinates. The
                        // route condition is appended afterwards in the same way as the RS branch.
                        Query = @"
                        
                               Select     
								PartyId CustomerCode ,
	                            PartyName CustomerName,
								PerAdd1 Address1,
	                            PerAdd2 Address2,
								ifnull(Longitude,0.0) Longitude, 
                                ifnull(Latitude,0.0) Latitude ,
								RouteName , 
                                RouteSeq
                            from 
							    t_party_master
                            where
                                Longitude!='0.0' and
                                Latitude!='0.0' and
								Longitude is not null and
								Latitude is not null and
                                Status='O' ";

                        if (Convert.ToString(lookUpEdit1.EditValue) == "N/A")
                        {
                            Query = Query + " and RouteName is null";
                        }
                        else
                        {
                            Query = Query + " and RouteName='" + EscapeSql(Convert.ToString(lookUpEdit1.EditValue)) + "'";
                        }
                    }
                }
                else if (menu_id == "9_2_4")
                {
                    // The RS order query matches the date part of DocumentDateTime against the
                    // picked date formatted as yyyy-MM-dd.
                    if (Convert.ToString(contr_userID.GetColumnValue(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RoleId"))) == "RS")
                    {
                        // Pulls points from the transaction header's own coordinates for the
                        // picked date, not from the customer's stored location.
                        Query = @"
                               		select   concat_ws('', UserName, ' ( ' , LoginId,' ) ') CustomerName, CustomerName,
	                                ReckonerNo InvoiveNo,
	                                ifnull(t_Pos_Transaction_header.Longitude,0.0) Longitude,
	                                ifnull(t_Pos_Transaction_header.Lattitude,0.0) Latitude
									from 
									t_SecondaryCustomerDefn
									join
									t_Pos_Transaction_header
									on
									 t_SecondaryCustomerDefn.Id=t_Pos_Transaction_header.HeaderEntity
									 and t_Pos_Transaction_header.DocId='00000000' 
                                     and t_Pos_Transaction_header.PosId ='" + EscapeSql(Convert.ToString(contr_userID.EditValue)) + @"'and
									 cast(t_Pos_Transaction_header.DocumentDateTime as date) ='" + Convert.ToDateTime(lbl_StartDate.EditValue).ToString("yyyy-MM-dd") + "' ";
                    }
                    else if (Convert.ToString(contr_userID.GetColumnValue(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RoleId"))) == "SO")
                    {
                        // For SO, the PosId compared is the selected unit's value from
                        // contrlPosType, not the user's, and DocumentDate is compared directly.
                        Query = @"
                                select 
	                                PartyName CustomerName,
	                                ReckonerNo OrderNo,
	                                ifnull(t_Pos_Transaction_header.Longitude,0.0) Longitude,
	                                ifnull(t_Pos_Transaction_header.Lattitude,0.0) Latitude
                                from 
	                                t_Pos_Transaction_header
                                join
	                                t_party_master
                                on
	                                t_party_master.PartyId=t_Pos_Transaction_header.HeaderEntity    
                                where
	                                t_Pos_Transaction_header.DocId='30000024'
	                                and t_Pos_Transaction_header.PosId ='" + EscapeSql(contrlPosType.EditValue.ToString()) + @"'                                     									 
									and t_Pos_Transaction_header.DocumentDate ='" + Convert.ToDateTime(lbl_StartDate.EditValue).ToString("yyyy-MM-dd") + @"'";
                    }
                }

                ds = new DataSet();
                ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, Query);
                dt = new DataTable();
                // Only the first result table is plotted.
                dt = ds.Tables[0];

                double latitude = 0;
                double longitude = 0;
                // The map centers on the first returned row. When no rows come back, the center
                // stays at (0, 0), while the layers are still built with an empty data source.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    latitude = Convert.ToDouble(dr["Latitude"]);
                    longitude = Convert.ToDouble(dr["Longitude"]);
                }
                map.ZoomLevel = 10;
                map.Dock = DockStyle.Fill;
                map.CenterPoint = new GeoPoint(latitude, longitude);
                // tileLayer1 is added before its provider is set, and a second tile layer with its
                // own OpenStreetMap provider sits above it. The vector layer added last draws on
                // top of both.
                ImageTilesLayer tileLayer1 = new ImageTilesLayer();
                this.map.Layers.Add(tileLayer1);

                map.ImageList = LoadImage();
                OpenStreetMapDataProvider dataProvider1 = new OpenStreetMapDataProvider();
                this.map.Layers.Add(new ImageTilesLayer() { DataProvider = (new OpenStreetMapDataProvider()) });
                tileLayer1.DataProvider = dataProvider1; 
                map.ToolTipController = new ToolTipController { AllowHtmlText = true };
                this.map.Layers.Add(new VectorItemsLayer
                {
                    Data = CreateAdapter(dt),
                    ToolTipPattern = "{Latitude} ({Longitude})",
                    ItemImageIndex = 0,
                });
                // Holds one waypoint per plotted row, named by the row's latitude text and placed
                // at the same latitude and longitude as the map item.
                waypoints = new System.Collections.Generic.List<RouteWaypoint>();
                for (int ctr = 0; ctr < dt.Rows.Count; ctr++)
                {
                    waypoints.Add(new RouteWaypoint(Convert.ToString(dt.Rows[ctr]["Latitude"]), new GeoPoint(Convert.ToDouble(dt.Rows[ctr]["Latitude"]), Convert.ToDouble(dt.Rows[ctr]["Longitude"]))));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_submit_Click_1(object sender, EventArgs e)
        {

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order (unit, user, route, then date for 9_2_4 only), and the first
                // empty field found is the one reported. A route is required for every menu.
                if (contrlPosType.EditValue == null || Convert.ToString(contrlPosType.EditValue) == "")
                {
                    throw new Exception("Please Select PosType!");
                }
                if (contr_userID.EditValue == null || Convert.ToString(contr_userID.EditValue) == "")
                {
                    throw new Exception("Please Select PosName!");
                }
                if (lookUpEdit1.EditValue == null || Convert.ToString(lookUpEdit1.EditValue) == "")
                {
                    throw new Exception("Please Select RouteName!");
                }
                if (this.menu_id == "9_2_4")
                {
                    if (lbl_StartDate.EditValue == null || Convert.ToString(lbl_StartDate.EditValue) == "")
                    {
                        throw new Exception("Please Select Date!");
                    }
                }
                // Only reached after all checks pass; a failure shows its text in the message box
                // below.
                this.refreshMap();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Releases the designer components container before the base form disposes its controls,
        /// including the current map in panel2.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reset at the start of every refreshMap call and rebuilt from the rows that were plotted.
        /// </summary>
        private System.Collections.Generic.List<RouteWaypoint> waypoints = null;
        private Panel panel2;
        private Panel panel1;
        private LabelControl labelControl3;
        private LookUpEdit lookUpEdit1;
        private LabelControl labelControl2;
        private DateEdit lbl_StartDate;
        private LookUpEdit contrlPosType;
        private LabelControl labelControl1;
        private LookUpEdit contr_userID;
        private LabelControl lbl_Unit;
        private Button btnRefresh;
        private IContainer components = null;

        /// <summary>
        /// Designer layout. panel1 is docked at the top, 54 pixels high, and holds the filters;
        /// panel2 fills the rest and hosts the map. The date label and editor start hidden. The
        /// three handlers that drive the lookup chain and the refresh are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.contrlPosType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.contr_userID = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_Unit = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contrlPosType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contr_userID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1031, 444);
            this.panel2.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.lookUpEdit1);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.lbl_StartDate);
            this.panel1.Controls.Add(this.contrlPosType);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.contr_userID);
            this.panel1.Controls.Add(this.lbl_Unit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1031, 54);
            this.panel1.TabIndex = 4;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(944, 15);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 27;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(496, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(66, 14);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "Route Name";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(568, 17);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.NullText = "";
            this.lookUpEdit1.Size = new System.Drawing.Size(167, 20);
            this.lookUpEdit1.TabIndex = 25;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(741, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Text = "Date";
            this.labelControl2.Visible = false;
            // 
            // lbl_StartDate
            // 
            this.lbl_StartDate.EditValue = null;
            this.lbl_StartDate.Location = new System.Drawing.Point(771, 17);
            this.lbl_StartDate.Name = "lbl_StartDate";
            this.lbl_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lbl_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lbl_StartDate.Size = new System.Drawing.Size(150, 20);
            this.lbl_StartDate.TabIndex = 23;
            this.lbl_StartDate.ToolTip = "From Date";
            this.lbl_StartDate.Visible = false;
            // 
            // contrlPosType
            // 
            this.contrlPosType.Location = new System.Drawing.Point(69, 17);
            this.contrlPosType.Name = "contrlPosType";
            this.contrlPosType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.contrlPosType.Properties.NullText = "";
            this.contrlPosType.Size = new System.Drawing.Size(149, 20);
            this.contrlPosType.TabIndex = 21;
            this.contrlPosType.EditValueChanged += new System.EventHandler(this.contrlPosType_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(21, 14);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Unit";
            // 
            // contr_userID
            // 
            this.contr_userID.Location = new System.Drawing.Point(313, 17);
            this.contr_userID.Name = "contr_userID";
            this.contr_userID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.contr_userID.Properties.NullText = "";
            this.contr_userID.Size = new System.Drawing.Size(167, 20);
            this.contr_userID.TabIndex = 19;
            this.contr_userID.EditValueChanged += new System.EventHandler(this.contr_userID_EditValueChanged);
            // 
            // lbl_Unit
            // 
            this.lbl_Unit.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Unit.Location = new System.Drawing.Point(238, 20);
            this.lbl_Unit.Name = "lbl_Unit";
            this.lbl_Unit.Size = new System.Drawing.Size(60, 14);
            this.lbl_Unit.TabIndex = 17;
            this.lbl_Unit.Text = "User Name";
            // 
            // MapReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 498);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "MapReport";
            this.Load += new System.EventHandler(this.MapReport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contrlPosType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contr_userID.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
