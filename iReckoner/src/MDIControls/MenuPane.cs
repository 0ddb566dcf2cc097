/*
 * Builds a role-filtered navigation pane from a JSON menu tree and opens the screen, document
 * browser, entry form or report behind each item the user picks. The host first calls SetMenuData,
 * which stores the menu array and takes the process-type and restriction tables from
 * Current.userData. It then calls SetTab or the parameterless InitMenu, which turn the array into
 * tab pages that hold DevExpress nav bars. Each item keeps its JSON node or process-type DataRow
 * in Tag and gets a click handler chosen by the tab kind. The handlers log the click, show a wait
 * form, and route to Other_ItemClick, NewBrowser, FrmDocEntry, ShowInternalReport or a form
 * created by reflection. The unit drop-down writes the chosen unit into both Current and
 * Reckoner.References.Current, which later screens read.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DocEntry;
using DocEntry.Browser;
using iReckoner.Common;
using iReckoner.CustomReports.ProductionReport;
using iReckoner.Masters.Account_Master;
using iReckoner.Masters.ActivityMaster;
using iReckoner.Masters.Activity_Link_Master;
using iReckoner.Masters.Attribute_Master;
using iReckoner.Masters.BOM;
using iReckoner.Masters.Budget_Account;
using iReckoner.Masters.Budget_Definition;
using iReckoner.Masters.Company_Master;
using iReckoner.Masters.Company_Pref_Master;
using iReckoner.Masters.Cost_Head_Master;
using iReckoner.Masters.Country_Master;
using iReckoner.Masters.Currency_Master;
using iReckoner.Masters.Customer_Master;
using iReckoner.Masters.Designation_Master;
using iReckoner.Masters.Document_Definition;
using iReckoner.Masters.Employee_Master;
using iReckoner.Masters.Employee_SalaryCompnt_Defn;
using iReckoner.Masters.EntityValueMaster;
using iReckoner.Masters.EventMaster;
using iReckoner.Masters.Executive_Master;
using iReckoner.Masters.Group;
using iReckoner.Masters.Group.AccountGroup;
using iReckoner.Masters.Group.CostCenter;
using iReckoner.Masters.Group.PartyGroup;
using iReckoner.Masters.Item_Master;
using iReckoner.Masters.Item_UOM_Master;
using iReckoner.Masters.ItemTest;
using iReckoner.Masters.Journal_Master_Frm;
using iReckoner.Masters.Leave_Master;
using iReckoner.Masters.Loan_Definition;
using iReckoner.Masters.Logistics.Carrier_Master;
using iReckoner.Masters.Logistics.Container_Master;
using iReckoner.Masters.Logistics.PortMaster;
using iReckoner.Masters.Logistics.Shipping_Line_Master;
using iReckoner.Masters.Machine;
using iReckoner.Masters.MenuAccessbility;
using iReckoner.Masters.Notification;
using iReckoner.Masters.ObjectType;
using iReckoner.Masters.Payment_Term_Master;
using iReckoner.Masters.PeriodMaster;
using iReckoner.Masters.PlanogramFrm;
using iReckoner.Masters.PriceList;
using iReckoner.Masters.PriceListEntityLink;
using iReckoner.Masters.Print;
using iReckoner.Masters.ProcessType;
using iReckoner.Masters.Promo_Code;
using iReckoner.Masters.Question;
using iReckoner.Masters.Routing;
using iReckoner.Masters.Shift_Master;
using iReckoner.Masters.ShippingCharge;
using iReckoner.Masters.Stage_Master;
using iReckoner.Masters.StageUserLinkDefn;
using iReckoner.Masters.Supplier_Master;
using iReckoner.Masters.TaxGroup;
using iReckoner.Masters.Territory_Master;
using iReckoner.Masters.TestDefn;
using iReckoner.Masters.TestPlan;
using iReckoner.Masters.Transporter_Master;
using iReckoner.Masters.Unit_Master;
using iReckoner.Masters.Users;
using iReckoner.Masters.Warehouse_Master;
using iReckoner.Masters.Year_Master;
using Newtonsoft.Json.Linq;
using Reckoner.References;
using Reporting.R3.ReportViewer;
using DevExpress.XtraSplashScreen;
using iReckoner.Schedul;
using iReckoner.Masters.Goal_screen;
using Reckoner.References;
using iReckoner.Masters.iReckRoute;
using ReckonerConfig.R3.MobileMapReport;

namespace iReckoner.MDIControls
{
    /// <summary>
    /// Represents a user control that provides a smart way to navigate between application pages.
    /// </summary>
    public partial class MenuPane : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Lets a worker thread hand a block of UI work back to the control's own thread through
        /// Invoke.
        /// </summary>
        public delegate void delOpenFormInThread();

        /// <summary>
        /// Backing field for CompId. The constructor fills it and copies it into Current, and every
        /// NewBrowser this pane opens, on a click or on a group expansion, is built with this value
        /// rather than with Current.CompId.
        /// </summary>
        string compId;
        public string CompId
        {
            get { return compId; }
            set { compId = value; }
        }


        /// <summary>
        /// Backing field for the selected business unit. MenuPane_Load sets it from the first unit
        /// row and the lookup's change handler overwrites it. Document browsers and
        /// ValidateBasicConstraints read this field, while SetTab and the process-type entry form
        /// read Current.UnitId instead. The change handler sets both together, so they normally
        /// agree.
        /// </summary>
        string unitId;
        public string UnitId
        {
            get { return unitId; }
            set { unitId = value; }
        }

        /// <summary>
        /// Backing field for FinYear. Nothing in this class assigns it except through the public
        /// setter, so the host must set FinYear before the control loads for MenuPane_Load to copy
        /// a real year into Current.FinYear.
        /// </summary>
        string finYear;
        public string FinYear
        {
            get { return finYear; }
            set { finYear = value; }
        }

        DataTable dtMenu = null;
        /// <summary>
        /// Top-level menu array stored by SetMenuData. SetTab and the parameterless InitMenu both
        /// iterate it, so either one throws a NullReferenceException if it runs while this is still
        /// null.
        /// </summary>
        JArray ObjMenuArray=null;
        /// <summary>
        /// Process-type rows, replaced by table 4 of Current.userData in SetMenuData. The empty
        /// table created here has no columns, so the filters in InitMenu on DocId, ProcessArea,
        /// ProcessName and Unit need the real table, which must also carry the ProcessDesc,
        /// ProcessName, Name and Id columns that the builders and click handlers read from each
        /// row.
        /// </summary>
        DataTable ProcessType = new DataTable();
        /// <summary>
        /// Restriction rows, replaced by table 5 of Current.userData. InitMenu filters it on its
        /// FunctionId column. Any matching row disables the menu's items and withholds the "doc_"
        /// group name, but never hides the menu.
        /// </summary>
        DataTable MenuAccess = new DataTable();

        /// <summary>
        /// Initializes a new instance of the MenuPane class.
        /// </summary>
        public MenuPane()
		{
			// Creates the lookup, the tab control and the image collection, and wires the Load
			// handler. The lookup's change handler is wired later, in MenuPane_Load, so setting
			// EditValue in the designer does not raise it.
			InitializeComponent();

            // The company id is fixed when the pane is built and copied into Current, so screens
            // opened later read the same value.
            CompId = "00000001";
            Current.CompId = CompId;
		}

        /// <summary>
        /// Runs when the control first loads. It binds the unit drop-down to a copy of
        /// Current.UnitIdData, so later changes to the shared table do not appear in the list, and
        /// then selects the first unit as the default for the pane and both Current objects.
        /// </summary>
        private void MenuPane_Load(object sender, EventArgs e)
        {

            // The first row of Current.UnitIdData is the default business unit, so the table must
            // hold at least one row before the pane loads.
            UnitId = Convert.ToString(Current.UnitIdData.Rows[0]["UnitId"]);
            lookUpEdit1.Properties.DataSource = Current.UnitIdData.Copy();
            // EditValue holds the UnitId of the chosen row, which the change handler stores as the
            // unit id. The display text shown in the box is the UnitName of that row.
            lookUpEdit1.Properties.ValueMember = "UnitId";
            lookUpEdit1.Properties.DisplayMember = "UnitName";
            lookUpEdit1.Properties.ShowFooter = false;
            lookUpEdit1.Properties.ShowHeader = false;
            // The drop-down shows at most 10 rows. For example, 25 units show 10 rows and 4 units
            // show 4.
            if (Current.UnitIdData.Rows.Count > 10)
                lookUpEdit1.Properties.DropDownRows = 10;
            else
                lookUpEdit1.Properties.DropDownRows = Current.UnitIdData.Rows.Count;
            // Only the UnitName column is listed in the popup, so the user picks by name while the
            // id stays hidden. With the header and footer turned off above, the popup is a plain
            // list of names.
            lookUpEdit1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UnitName"));
            // The handler is attached here rather than in the designer. The EditValue assignment
            // just below then raises it once and pushes the default unit and its display name into
            // Reckoner.References.Current.
            this.lookUpEdit1.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // The designer set EditValue to an empty string, so this assignment is a change and
            // fires the handler attached above.
            lookUpEdit1.EditValue = UnitId;
            // Both unit values are set again here after the change handler has already set them,
            // so the two globals hold the default unit even if the handler did not run or its body
            // threw before reaching them.
            Current.UnitId = UnitId;
            Reckoner.References.Current.UnitId = UnitId;
            // FinYear is copied as it stands at load time. If the host has not set it yet,
            // Current.FinYear becomes null, and ValidateBasicConstraints treats a null year as
            // missing.
            Current.FinYear = FinYear;


        }

        /// <summary>
        /// Keeps the pane's UnitId and both Current objects in step with the unit picked in the
        /// drop-down. It does not rebuild the tabs, so the unit filter on process types changes
        /// only when SetTab builds the menu again, while screens opened after the change already
        /// receive the new unit.
        /// </summary>
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                   // A null EditValue throws here, and the catch leaves the previous unit in
                   // place.
                   UnitId = lookUpEdit1.EditValue.ToString();
                    // Current.UnitId is what SetTab passes into InitMenu, so the Unit filter on
                    // process types follows this value on the next SetTab call.
                    Current.UnitId = lookUpEdit1.EditValue.ToString();
                    Reckoner.References.Current.UnitId = UnitId;
                    // lookUpEdit1.Text is the display text of the chosen row, that is its
                    // UnitName, so other screens can show the unit by name without another lookup.
                    Reckoner.References.Current.UnitName = lookUpEdit1.Text;
            }

            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Stores the menu tree plus tables 4 (process types) and 5 (function ids whose items are
        /// shown disabled) of Current.userData. This must run before InitMenu or SetTab, which read
        /// all three.
        /// </summary>
        public void SetMenuData(JArray _arrMenu)
        {
            ObjMenuArray = _arrMenu;
            // The tables are taken by position. The data set in Current.userData must hold at
            // least six tables, with process types at index 4 and menu restrictions at index 5.
            // With fewer tables this line throws and the menu data is only partly stored.
            ProcessType = Current.userData.Tables[4];
            MenuAccess = Current.userData.Tables[5];
        }

        private void navBarControl1_BackColorChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Re-applies the active skin's nav view to every page. It relies on each page's first
        /// control being a NavBarControl, as both InitMenu variants build them.
        /// </summary>
        private void xtraTabControl1_BackColorChanged(object sender, EventArgs e)
        {
            // With the parameterless InitMenu layout, Controls[0] is the hidden outer nav bar, so
            // only that bar switches skin here. The visible nav bars inside the inner tab pages
            // keep the view they were built with.
            foreach (XtraTabPage Tp in xtraTabControl1.TabPages)
            {
                ((NavBarControl)(Tp.Controls[0])).View = ((NavBarControl)(Tp.Controls[0])).AvailableNavBarViews["SkinNav:" + DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName];
            }
        }

        /// <summary>
        /// Builds one tab page per top-level group the current role may see. Inside it, either a
        /// group per child or a single group of menu items is built, depending on the "Groups"
        /// array.
        /// </summary>
        public void InitMenu(string UnitId, JArray grps_array, string GroupName)
        {
            // Any exception while building, such as a node without a "Roles" array or a filter on
            // a column that ProcessType lacks, ends the whole build without a message. Tabs
            // already added stay in place, and the remaining groups are not built.
            try
            {
                // The group name becomes the module name in both Current objects. Every click
                // handler later passes Reckoner.References.Current.ModuleName to SaveUserLog, so
                // clicks are logged under the module whose tabs were built last.
                Reckoner.References.Current.ModuleName = GroupName;
                Current.ModuleName = GroupName;
                // grps_array is the "Groups" array of one top-level menu, as SetTab passes it.
                // Each element becomes at most one tab page, and pages are added in array order.
                foreach (JObject g in grps_array)
                {
                    // Access resolution is the same at every level. The first role entry whose Id
                    // equals Current.RoleId decides, role "SA" is forced to "Y", no matching entry
                    // leaves "N", and only the exact value "N" hides the node.
                    JArray g_roles = (JArray)g["Roles"];
                    string g_access = "N";

                    foreach (JObject r in g_roles)
                    {
                        if (Convert.ToString(r["Id"]) == Current.RoleId)
                        {
                            g_access = Convert.ToString(r["Access"]);
                            break;
                        }
                    }

                    if (Current.RoleId == "SA")
                        g_access = "Y";

                    // For example, with Roles [{Id:"R2",Access:"Y"}], role R2 gets "Y" and role R3
                    // gets "N", so R3 skips the tab. An Access of "R" or an empty string for R2
                    // would still show the tab, because only the exact text "N" hides it.
                    if (g_access == "N")
                        continue;

                    XtraTabPage xp = new XtraTabPage();
                    xp.Text = Convert.ToString(g["Name"]);
                    xp.Tag = Convert.ToString(g["Id"]);
                    // The nav bar is the first and only control added to the page, and
                    // xtraTabControl1_BackColorChanged depends on finding it at index 0.
                    NavBarControl nb = new NavBarControl();
                    nb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    nb.Dock = DockStyle.Fill;
                    nb.OptionsNavPane.ShowOverflowButton = false;
                    nb.OptionsNavPane.ShowExpandButton = false;
                    // Groups and items without their own image from MenuImages fall back to index
                    // 0 or index 2 of this shared collection, which the designer fills with three
                    // gallery images.
                    nb.SmallImages = imageCollection1;
                    // OneInControl keeps at most one selected link across all groups of this nav
                    // bar, so selecting an item in one group clears the selection in another.
                    nb.LinkSelectionMode = LinkSelectionModeType.OneInControl;
                    nb.PaintStyleKind = NavBarViewKind.Default;
                    nb.Tag = Convert.ToString(g["Id"]);
                    nb.View = nb.AvailableNavBarViews["SkinNav:" + DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName];
                    xp.Controls.Add(nb);
                    // The page is added before it is filled, so a tab appears even when none of
                    // its child groups or menus pass the access check. Such a tab shows an empty
                    // nav bar.
                    xtraTabControl1.TabPages.Add(xp);

                    // On this layout, expanding a group is what opens a document browser. Each
                    // collapsed "doc_" group added below opens one when the user expands it, and
                    // container groups do nothing.
                    nb.GroupExpanded += new NavBarGroupEventHandler(navBarControl2_GroupExpanded);

                    string nav_type = "other";
                    // The tab kind comes from the Id suffix. For example, "3_1" is a document tab,
                    // "3_2" is a report tab, and anything else is other. This decides which click
                    // handler each item gets.
                    if (Convert.ToString(g["Id"]).EndsWith("_1"))
                        nav_type = "doc";
                    else if (Convert.ToString(g["Id"]).EndsWith("_2"))
                        nav_type = "report";

                    JArray g_childs = (JArray)g["Groups"];


                    

                    // A missing "Groups" token converts to an empty string, so groups without
                    // children fall through to the flat "Menues" branch below.
                    if (!string.IsNullOrEmpty(Convert.ToString(g_childs)) && g_childs.Count > 0)
                    {

                        // Child groups go through the same role rule as the tab before any nav
                        // group is made for them, so a denied child hides all of its menus even
                        // when the menus themselves allow the role.
                        foreach (JObject gc in g_childs)
                        {
                            JArray gc_items = (JArray)gc["Menues"];
                            JArray gc_roles = (JArray)gc["Roles"];
                            string gc_access = "N";

                            foreach (JObject gcr in gc_roles)
                            {
                                if (Convert.ToString(gcr["Id"]) == Current.RoleId)
                                {
                                    gc_access = Convert.ToString(gcr["Access"]);
                                    break;
                                }
                            }

                            if (Current.RoleId == "SA")
                                gc_access = "Y";

                            if (gc_access == "N")
                                continue;

                            NavBarGroup ng;
                            ng = new NavBarGroup(Convert.ToString(gc["Name"]));

                            // Document tabs get no shared container group, because each document
                            // menu becomes its own collapsed group further down.
                            if (nav_type != "doc")
                            {
                                ng = new NavBarGroup(Convert.ToString(gc["Name"]));
                                ng.Expanded = true;
                                ng.Tag = "";
                                ng.GroupCaptionUseImage = NavBarImage.Large;
                                nb.Groups.Add(ng);
                                Image fixedProcessImg;
                                // The node Id is used as the resource name in MenuImages. A
                                // missing resource returns null, and the group then uses the
                                // shared image at index 0.
                                fixedProcessImg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(gc["Id"]), MenuImages.Culture);

                                if (fixedProcessImg == null)
                                {
                                    ng.SmallImageIndex = 0;
                                }
                                else
                                    ng.SmallImage = fixedProcessImg;
                            }

                            // Each menu of the child group gets its own role check. On a document
                            // tab it becomes a collapsed group of its own, and on other tabs it
                            // becomes a single link inside the child's group.
                            foreach (JObject m in gc_items)
                            {
                                // Any row in MenuAccess with this FunctionId means the menu is
                                // shown but disabled.
                                string filter = "FunctionId='" + Convert.ToString(m["Id"]) + "'";

                                JArray m_roles = (JArray)m["Roles"];
                                // The resolved access stays in this local variable. Unlike the
                                // flat layout below, it is not written into m["Access"], so
                                // handlers that read m["Access"] see only what the JSON itself
                                // carried for this menu.
                                string m_access = "N";

                                foreach (JObject mr in m_roles)
                                {
                                    if (Convert.ToString(mr["Id"]) == Current.RoleId)
                                    {
                                        m_access = Convert.ToString(mr["Access"]);
                                        break;
                                    }
                                }

                                if (Current.RoleId == "SA")
                                    m_access = "Y";

                                if (m_access == "N")
                                    continue;
                                // Each document menu becomes its own collapsed group, tagged with
                                // the menu JObject. navBarControl2_GroupExpanded reads DocId, Id
                                // and Access from that tag when the group is expanded.
                                if (nav_type == "doc")
                                {

                                    ng = new NavBarGroup(Convert.ToString(m["Name"]));
                                    ng.Expanded = false;

                                    ng.Tag = m;
                                    // Only groups without a MenuAccess row get a name starting
                                    // "doc_". navBarControl2_GroupExpanded acts only on such
                                    // names, so restricted groups open nothing when expanded.
                                    if (MenuAccess.Select(filter).Length == 0)
                                    {
                                        ng.Name = nav_type + "_" + Convert.ToString(m["Name"]);
                                    }


                                    ng.GroupCaptionUseImage = NavBarImage.Large;
                                    nb.Groups.Add(ng);

                                    Image nGroupImg;
                                    nGroupImg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(m["Id"]), MenuImages.Culture);

                                    if (nGroupImg == null)
                                    {
                                        ng.SmallImageIndex = 0;
                                    }
                                    else
                                        ng.SmallImage = nGroupImg;
                                    //.................fetch documensts fromprocesstype table
                                    DataTable ProcessTypeWise = ProcessType.Select("DocId = '" + Convert.ToString(m["DocId"]) + "'").Length > 0 ?
                                                    ProcessType.Select("DocId = '" + Convert.ToString(m["DocId"]) + "'").CopyToDataTable() : new DataTable();

                                    // In the two-level layout, process types are matched on the
                                    // menu's DocId only, with no area or unit condition. Each
                                    // matching row becomes one item tagged with the DataRow, which
                                    // navBaritem2_LinkClicked opens. When nothing matches, the
                                    // empty table has no rows and this loop adds nothing.
                                    foreach (DataRow Fse_r in ProcessTypeWise.Rows)
                                    {
                                        NavBarItem navBaritem2 = new NavBarItem(Fse_r["ProcessDesc"].ToString());
                                        // A restricted menu still lists every process type it
                                        // matches, but each item is disabled and cannot be
                                        // clicked.
                                        if (MenuAccess.Select(filter).Length > 0)
                                        {
                                            navBaritem2.Enabled = false;
                                        }

                                        navBaritem2.Tag = Fse_r;
                                        nb.Items.Add(navBaritem2);
                                        ng.ItemLinks.Add(new NavBarItemLink(navBaritem2));
                                        Image navBaritemimg;
                                        navBaritemimg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(m["Id"]), MenuImages.Culture);

                                        if (navBaritemimg == null)
                                        {
                                            navBaritem2.SmallImageIndex = 2;
                                        }
                                        else
                                            navBaritem2.SmallImage = navBaritemimg;

                                        navBaritem2.LinkClicked += new NavBarLinkEventHandler(navBaritem2_LinkClicked);
                                    }
                                    //............if no process type in processtype then taking child nodes in document menu
                                    if (ProcessTypeWise.Rows.Count == 0)
                                    {
                                        // With no matching process types, the menu itself becomes
                                        // the only item of its group. It is tagged with the
                                        // JObject and opened through DocMenuItem_LinkClicked like
                                        // any flat document menu.
                                        NavBarItem navBaritem2 = new NavBarItem(Convert.ToString(m["Name"]));
                                        if (MenuAccess.Select(filter).Length > 0)
                                        {
                                            navBaritem2.Enabled = false;
                                        }
                                        navBaritem2.Tag = m;
                                        nb.Items.Add(navBaritem2);
                                        ng.ItemLinks.Add(new NavBarItemLink(navBaritem2));
                                        Image navBaritemimg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(m["Id"]), MenuImages.Culture);

                                        if (navBaritemimg == null)
                                        {
                                            navBaritem2.SmallImageIndex = 2;
                                        }
                                        else
                                            navBaritem2.SmallImage = navBaritemimg;
                                        if (nav_type == "doc")
                                            navBaritem2.LinkClicked += new NavBarLinkEventHandler(DocMenuItem_LinkClicked);
                                    }

                                }
                                else
                                {
                                    // On report and other tabs, each menu is a single link in the
                                    // child's group, tagged with the menu JObject. The handler
                                    // attached next matches the tab kind taken from the tab Id.
                                    NavBarItem navBaritem2 = new NavBarItem(Convert.ToString(m["Name"]));
                                    if (MenuAccess.Select(filter).Length > 0)
                                    {
                                        navBaritem2.Enabled = false;
                                    }
                                    navBaritem2.Tag = m;

                                    if (nav_type == "doc")
                                        navBaritem2.LinkClicked += new NavBarLinkEventHandler(DocMenuItem_LinkClicked);
                                    else if (nav_type == "report")
                                        navBaritem2.LinkClicked += new NavBarLinkEventHandler(ReportMenuItem_LinkClicked);
                                    else
                                        navBaritem2.LinkClicked += new NavBarLinkEventHandler(OtherMenuItem_LinkClicked);

                                    nb.Items.Add(navBaritem2);
                                    ng.ItemLinks.Add(new NavBarItemLink(navBaritem2));
                                    Image navBaritemimg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(m["Id"]), MenuImages.Culture);

                                    if (navBaritemimg == null)
                                    {
                                        navBaritem2.SmallImageIndex = 2;
                                    }
                                    else
                                        navBaritem2.SmallImage = navBaritemimg;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Flat layout: the tab's own "Menues" array becomes the item list, and
                        // process types are filtered by area or name and by unit instead of by
                        // DocId alone.
                        JArray g_items = (JArray)g["Menues"];
                        JArray g_item_roles = (JArray)g["Roles"];
                        string g_item_access = "N";

                        foreach (JObject gr in g_item_roles)
                        {
                            if (Convert.ToString(gr["Id"]) == Current.RoleId)
                            {
                                g_item_access = Convert.ToString(gr["Access"]);
                                break;
                            }
                        }

                        if (Current.RoleId == "SA")
                            g_item_access = "Y";

                        if (g_item_access == "N")
                            continue;

                        // For example, with GroupName "Sales" and UnitId "U1" the filter is
                        // ProcessArea= 'Sales' and ( Unit like ('%U1%') or Unit = '' or Unit is
                        // null ). A Unit of "U10,U11" matches as well, because the like test only
                        // looks for the text U1 inside the column.
                        string processAreafilter;
                        // Process types qualify by ProcessArea equal to the group name, and by a
                        // Unit column that contains the current UnitId as a substring or is empty
                        // or null. Empty or null means every unit.
                        processAreafilter = "ProcessArea= '" + GroupName + "' and ( Unit like ('%" + UnitId + "%')"+ "  "+" or  Unit  = '' or Unit is null )";

                        // For "POS" the match is on ProcessName instead of ProcessArea.
                        if (GroupName == "POS")
                            processAreafilter = "ProcessName= '" + GroupName + "' and ( Unit like ('%" + UnitId + "%')"+ " "+" or  Unit  = '' or Unit is null )";
                         



                        // Clone keeps the schema with zero rows when nothing matches, so the row
                        // count checks below can run.
                        DataTable ProcessTypeWise = ProcessType.Select(processAreafilter).Length > 0 ?
                                                   ProcessType.Select(processAreafilter).CopyToDataTable() : ProcessType.Clone();

                        
                        NavBarGroup ng;
                        ng = new NavBarGroup(Convert.ToString(g["Name"]));

                        // A plain container group is built for non-document tabs, and for document
                        // tabs that have no matching process types at all.
                        if (ProcessTypeWise.Rows.Count == 0 || nav_type != "doc")
                        {
                            ng = new NavBarGroup(Convert.ToString(g["Name"]));
                            ng.Expanded = true;
                            ng.Tag = "";
                            ng.GroupCaptionUseImage = NavBarImage.Large;
                            nb.Groups.Add(ng);
                            Image fixedProcessImg;
                            fixedProcessImg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(g["Id"]), MenuImages.Culture);

                            if (fixedProcessImg == null)
                            {
                                ng.SmallImageIndex = 0;
                            }
                            else
                                ng.SmallImage = fixedProcessImg;
                        }

                        foreach (JObject m in g_items)
                        {
                            JArray ng_Roles = (JArray)m["Roles"];
                            // The same FunctionId filter decides three things for this menu:
                            // whether its document group is named "doc_", whether its process-type
                            // items are disabled, and whether its single link is disabled.
                            string filter = "FunctionId='" + Convert.ToString(m["Id"]) + "'";

                            // Starting from an empty string rather than "N" lets the code below
                            // tell "no entry for this role" apart from an explicit "N" entry.
                            string ng_access = "";

                            foreach (JObject r in ng_Roles)
                            {
                                if (Convert.ToString(r["Id"]) == Current.RoleId)
                                {
                                    ng_access = Convert.ToString(r["Access"]);
                                    break;
                                }
                            }

                            // The resolved access is written back into the menu object as
                            // "Access". The click handlers later pass it on as AppAccessLevel.
                            // "SA" gets "Y" only when it has no explicit role entry; an explicit
                            // entry for "SA" is kept as given.
                            if (ng_access == "" && Current.RoleId == "SA")
                                m["Access"] = "Y";
                            else
                            {
                                // For example, a role entry with Access "R" is stored as "R" and
                                // shows the item, while a non-SA role with no entry is stored as
                                // "N" and skips it.
                                m["Access"] = ng_access == "" ? "N" : ng_access;
                            }
                            if (Convert.ToString(m["Access"]) == "N")
                                continue;
                            #region Process Master Navigation
                            // On a document tab with process types, each menu becomes a collapsed
                            // group whose items are the process types filtered by area or name,
                            // unit, and the menu's DocId.
                            if ((ProcessTypeWise.Rows.Count > 0 && nav_type == "doc"))
                            {
                                ng = new NavBarGroup(Convert.ToString(m["Name"]));
                                ng.Expanded = false;
                                ng.Tag = m;
                                // The naming rule is the same as in the two-level layout. An
                                // unrestricted menu gets "doc_<name>" and opens a browser when
                                // expanded. A restricted one stays unnamed, lists its process
                                // types disabled, and opens nothing on expansion.
                                if (MenuAccess.Select(filter).Length == 0)
                                {
                                    ng.Name = nav_type + "_" + Convert.ToString(m["Name"]);
                                }


                                ng.GroupCaptionUseImage = NavBarImage.Large;
                                nb.Groups.Add(ng);
                                Image processImg;
                                processImg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(m["Id"]), MenuImages.Culture);

                                if (processImg == null)
                                {
                                    ng.SmallImageIndex = 0;
                                }
                                else
                                    ng.SmallImage = processImg;
                                //.................fetch documensts fromprocesstype table
                               processAreafilter = "ProcessArea= '" + GroupName + "' and  ( Unit like ('%" + UnitId + "%') or  Unit  = '' or Unit is null ) and DocId='"
                                    + Convert.ToString(m["DocId"]) + "'";

                                if (GroupName == "POS")
                                    processAreafilter = "ProcessName= '" + GroupName + "' and (Unit like ('%" + UnitId + "%') or  Unit  = '' or Unit is null ) and DocId='"
                                        + Convert.ToString(m["DocId"]) + "'";
                                

                                // Here a row must match the tab's area, or name for POS, the unit
                                // and this menu's DocId. For example, if the tab's filter matches
                                // rows for DocIds D1 and D5, a menu with DocId D5 keeps only the
                                // D5 rows.
                                DataTable ProcessTypeWiseInMenu = ProcessType.Select(processAreafilter).Length > 0 ?
                                                    ProcessType.Select(processAreafilter).CopyToDataTable() : new DataTable();

                                // Each matching process row is one item whose Tag is the DataRow.
                                // navBaritem2_LinkClicked later opens an entry form for that row
                                // directly, without a browser.
                                foreach (DataRow Fse_r in ProcessTypeWiseInMenu.Rows)
                                {
                                    NavBarItem navBaritem2 = new NavBarItem(Fse_r["ProcessDesc"].ToString());
                                    if (MenuAccess.Select(filter).Length > 0)
                                    {
                                        navBaritem2.Enabled = false;
                                    }

                                    navBaritem2.Tag = Fse_r;
                                    nb.Items.Add(navBaritem2);
                                    ng.ItemLinks.Add(new NavBarItemLink(navBaritem2));
                                    Image navBaritemimg;
                                    navBaritemimg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(m["Id"]), MenuImages.Culture);

                                    if (navBaritemimg == null)
                                    {
                                        navBaritem2.SmallImageIndex = 2;
                                    }
                                    else
                                        navBaritem2.SmallImage = navBaritemimg;

                                    navBaritem2.LinkClicked += new NavBarLinkEventHandler(navBaritem2_LinkClicked);
                                }
                                //............if no process type in processtype then hiding
                                if (ProcessTypeWiseInMenu.Rows.Count == 0)
                                {
                                    ng.Visible = false;
                                }
                            }
                            #endregion
                                else
                            {
                                // Every other item is a single link whose handler matches the tab
                                // kind found from the Id suffix.
                                NavBarItem navBaritem = new NavBarItem(Convert.ToString(m["Name"]));
                                // A restricted item stays in the list but is disabled, so its
                                // click handler never runs.
                                if (MenuAccess.Select(filter).Length > 0)
                                {
                                    navBaritem.Enabled = false;
                                }

                                navBaritem.Tag = m;

                                if (nav_type == "doc")
                                    navBaritem.LinkClicked += new NavBarLinkEventHandler(DocMenuItem_LinkClicked);
                                else if (nav_type == "report")
                                    navBaritem.LinkClicked += new NavBarLinkEventHandler(ReportMenuItem_LinkClicked);
                                else
                                    navBaritem.LinkClicked += new NavBarLinkEventHandler(OtherMenuItem_LinkClicked);

                                nb.Items.Add(navBaritem);
                                ng.ItemLinks.Add(new NavBarItemLink(navBaritem));

                                Image navBaritemimg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(m["Id"]), MenuImages.Culture);

                                if (navBaritemimg == null)
                                {
                                    navBaritem.SmallImageIndex = 2;
                                }
                                else
                                    navBaritem.SmallImage = navBaritemimg;
                            }
                        }
                    }
                    // A report tab also lists the custom reports of CustomReport.xml whose GroupId is the tab's Id.
                    string customPath = nav_type == "report" && nb.Groups.Count > 0 ? Current.GetGenericFilePath("CustomReport") : "";
                    // customPath is empty for document and other tabs, and for report tabs with no
                    // groups. The XML file is read only when there is a group on the bar to add
                    // custom reports to.
                    if (customPath != "")
                    {
                        DataSet customDS = new DataSet();
                        // ReadXml loads the file into customDS. Its first table holds the report
                        // rows, and only rows whose GroupId equals this tab's Id are added.
                        customDS.ReadXml(customPath);
                        foreach (DataRow cr in customDS.Tables[0].Select("GroupId='" + Convert.ToString(g["Id"]) + "'"))
                        {
                            NavBarItem customItem = new NavBarItem(Convert.ToString(cr["MenuName"]));
                            // The Tag is the MenuId string. CustomRptMenuItem_LinkClicked passes
                            // it to CustomRptItemClick, which finds the row again in the same
                            // file.
                            customItem.Tag = Convert.ToString(cr["MenuId"]);
                            customItem.LinkClicked += new NavBarLinkEventHandler(CustomRptMenuItem_LinkClicked);
                            nb.Items.Add(customItem);
                            // Custom reports are added to the last group on the bar, which is
                            // whichever group the loops above added most recently.
                            nb.Groups[nb.Groups.Count - 1].ItemLinks.Add(new NavBarItemLink(customItem));
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        // old menu expantion code
        public void InitMenu_back_______(string UnitId, JArray grps_array)
        {
            // Builds the same kind of tab pages as the three-argument InitMenu but with one level
            // only. It has no child-group level, no unit or area filter, no MenuAccess
            // restriction, no custom reports, and it sets no module name.
            try
            {
                foreach (JObject g in grps_array)
                {
                    JArray g_roles = (JArray)g["Roles"];

                    foreach (JObject r in g_roles)
                    {
                        if (Convert.ToString(r["Id"]) == Current.RoleId)
                        {
                            // The tab-level access is stored on the group JObject itself. If no
                            // role entry matches and the JSON has no "Access" key, the value reads
                            // as an empty string, and the tab is shown because only "N" hides it.
                            g["Access"] = r["Access"];
                            break;
                        }
                    }

                    if (Current.RoleId == "SA")
                        g["Access"] = "Y";

                    if (Convert.ToString(g["Access"]) == "N")
                        continue;

                    XtraTabPage xp = new XtraTabPage();
                    xp.Text = Convert.ToString(g["Name"]);
                    xp.Tag = Convert.ToString(g["Id"]);
                    NavBarControl nb = new NavBarControl();
                    nb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    nb.Dock = DockStyle.Fill;
                    nb.OptionsNavPane.ShowOverflowButton = false;
                    nb.OptionsNavPane.ShowExpandButton = false;
                    nb.SmallImages = imageCollection1;
                    nb.LinkSelectionMode = LinkSelectionModeType.OneInControl;
                    nb.PaintStyleKind = NavBarViewKind.Default;
                    nb.Tag = Convert.ToString(g["Id"]);
                    nb.View = nb.AvailableNavBarViews["SkinNav:" + DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName];
                    xp.Controls.Add(nb);
                    xtraTabControl1.TabPages.Add(xp);

                    nb.GroupExpanded += new NavBarGroupEventHandler(navBarControl2_GroupExpanded);

                    string nav_type = "other";
                    if (Convert.ToString(g["Id"]).EndsWith("_1"))
                        nav_type = "doc";
                    else if (Convert.ToString(g["Id"]).EndsWith("_2"))
                        nav_type = "report";

                    // Only "Menues" is read, so every menu of the tab lands in one container
                    // group, or in one collapsed group per menu on document tabs.
                    JArray g_childs = (JArray)g["Menues"];
                    NavBarGroup ng;
                    ng = new NavBarGroup(Convert.ToString(g["Name"]));

                    if (nav_type != "doc")
                    {
                        ng = new NavBarGroup(Convert.ToString(g["Name"]));
                        ng.Expanded = true;
                        ng.Tag = "";
                        ng.GroupCaptionUseImage = NavBarImage.Large;
                        nb.Groups.Add(ng);
                        Image fixedProcessImg;
                        fixedProcessImg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(g["Id"]), MenuImages.Culture);

                        if (fixedProcessImg == null)
                        {
                            ng.SmallImageIndex = 0;
                        }
                        else
                            ng.SmallImage = fixedProcessImg;
                    }

                    foreach (JObject m in g_childs)
                    {
                        JArray ng_Roles = (JArray)m["Roles"];
                        string ng_access = "";

                        foreach (JObject r in ng_Roles)
                        {
                            if (Convert.ToString(r["Id"]) == Current.RoleId)
                            {
                                ng_access = Convert.ToString(r["Access"]);
                                break;
                            }
                        }

                        if (ng_access == "" && Current.RoleId == "SA")
                            m["Access"] = "Y";
                        else
                        {
                            m["Access"] = ng_access == "" ? "N" : ng_access;
                        }

                        if (Convert.ToString(m["Access"]) == "N")
                            continue;
                        #region Process Master Navigation
                        if (nav_type == "doc")
                        {
                            ng = new NavBarGroup(Convert.ToString(m["Name"]));
                            ng.Expanded = false;
                            ng.Tag = m;
                            // Every document group is named "doc_<name>" here, with no MenuAccess
                            // check, so expanding any of them opens a browser.
                            ng.Name = nav_type + "_" + Convert.ToString(m["Name"]);
                            ng.GroupCaptionUseImage = NavBarImage.Large;
                            nb.Groups.Add(ng);
                            Image processImg;
                            processImg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(m["Id"]), MenuImages.Culture);

                            if (processImg == null)
                            {
                                ng.SmallImageIndex = 0;
                            }
                            else
                                ng.SmallImage = processImg;
                            //.................fetch documensts fromprocesstype table
                            DataTable ProcessTypeWise = ProcessType.Select("DocId = '" + Convert.ToString(m["DocId"]) + "'").Length > 0 ?
                                                ProcessType.Select("DocId = '" + Convert.ToString(m["DocId"]) + "'").CopyToDataTable() : new DataTable();

                            foreach (DataRow Fse_r in ProcessTypeWise.Rows)
                            {
                                // Items here are captioned with ProcessName, where the
                                // three-argument InitMenu uses ProcessDesc.
                                NavBarItem navBaritem2 = new NavBarItem(Fse_r["ProcessName"].ToString());
                                navBaritem2.Tag = Fse_r;
                                nb.Items.Add(navBaritem2);
                                ng.ItemLinks.Add(new NavBarItemLink(navBaritem2));
                                Image navBaritemimg;
                                navBaritemimg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(m["Id"]), MenuImages.Culture);

                                if (navBaritemimg == null)
                                {
                                    navBaritem2.SmallImageIndex = 2;
                                }
                                else
                                    navBaritem2.SmallImage = navBaritemimg;

                                navBaritem2.LinkClicked += new NavBarLinkEventHandler(navBaritem2_LinkClicked);
                            }
                            //............if no process type in processtype then taking child nodes in document menu
                            if (ProcessTypeWise.Rows.Count == 0)
                            {
                                NavBarItem navBaritem2 = new NavBarItem(Convert.ToString(m["Name"]));
                                navBaritem2.Tag = m;
                                nb.Items.Add(navBaritem2);
                                ng.ItemLinks.Add(new NavBarItemLink(navBaritem2));
                                Image navBaritemimg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(m["Id"]), MenuImages.Culture);

                                if (navBaritemimg == null)
                                {
                                    navBaritem2.SmallImageIndex = 2;
                                }
                                else
                                    navBaritem2.SmallImage = navBaritemimg;
                                if (nav_type == "doc")
                                    navBaritem2.LinkClicked += new NavBarLinkEventHandler(DocMenuItem_LinkClicked);
                            }
                        }

                        #endregion
                        else
                        {
                            NavBarItem navBaritem = new NavBarItem(Convert.ToString(m["Name"]));
                            navBaritem.Tag = m;

                            if (nav_type == "doc")
                                navBaritem.LinkClicked += new NavBarLinkEventHandler(DocMenuItem_LinkClicked);
                            else if (nav_type == "report")
                                navBaritem.LinkClicked += new NavBarLinkEventHandler(ReportMenuItem_LinkClicked);
                            else
                                navBaritem.LinkClicked += new NavBarLinkEventHandler(OtherMenuItem_LinkClicked);

                            nb.Items.Add(navBaritem);
                            ng.ItemLinks.Add(new NavBarItemLink(navBaritem));


                            Image navBaritemimg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(m["Id"]), MenuImages.Culture);

                            if (navBaritemimg == null)
                            {
                                navBaritem.SmallImageIndex = 2;
                            }
                            else
                                navBaritem.SmallImage = navBaritemimg;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs when a process-type item is clicked. The worker thread only calls Invoke, so the
        /// form itself is created on the UI thread. The tag must be a ProcessType DataRow.
        /// </summary>
        void navBaritem2_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // The stopwatch runs until the screen is shown. Only the branch that goes through
                // Other_ItemClick writes the elapsed seconds to the MDI status caption.
                Stopwatch timer = new Stopwatch();
                timer.Start();
                Thread formwork = null;
                // The new thread at once hands the work back with this.Invoke, so the click
                // handler returns before the form is built. The form opens when the UI thread
                // processes the invoked delegate.
                formwork = new Thread(delegate()
                {
                    // The check is made on Current.AppMDI, while the call is made on this pane.
                    // When the check returns false, the delegate is not invoked and nothing opens.
                    if (Current.AppMDI.InvokeRequired)
                        this.Invoke(new delOpenFormInThread(delegate()
                        {
                            DataRow Fse_r = (DataRow)((NavBarItem)sender).Tag;
                            try
                            {
                                NavBarItem nb2 = (NavBarItem)sender;

                                // The log entry carries the group's Name as its last value, which
                                // for document groups has the form "doc_<menu name>".
                                Reckoner.References.Current.SaveUserLog("MenuCliek", Reckoner.References.Current.ModuleName, Convert.ToString( Fse_r["Id"]), Convert.ToString(nb2), e.Link.Group.Name);
                                
                            }
                            catch (Exception)
                            { }

                            // A process row without a DocId is opened through Other_ItemClick. Its
                            // ProcessName is used as both the menu id and the access level.
                            if (string.IsNullOrEmpty(Convert.ToString(Fse_r["DocId"])))
                            {
                                // Other_ItemClick shows its own wait form, catches its own errors
                                // and reports its own timing to internetSpeedTime.
                                Other_ItemClick(Convert.ToString(Fse_r["Name"]), Convert.ToString(Fse_r["ProcessName"]), Convert.ToString(Fse_r["ProcessName"]));
                                timer.Stop();
                                TimeSpan reponse = timer.Elapsed;
                                ((iReckonerMDI)ParentForm).ResponseTime.Caption = "Time Taken : " + reponse.Seconds + " Sec";
                            }
                            else
                            {
                                // The entry form receives Current.UnitId, not this pane's UnitId
                                // field. The lookup's change handler sets both from the same
                                // value.
                                FrmDocEntry FrmDocEntry = new FrmDocEntry(Current.UnitId, Fse_r["DocId"].ToString(), "0000", "", Fse_r, false);
                                FrmDocEntry.MdiParent = Current.AppMDI;
                                FrmDocEntry.AppMenuId = Convert.ToString(Fse_r["DocId"]);
                                // The process row's ProcessName is passed in the access-level
                                // slot, so the form receives a process name there rather than a Y
                                // or N value.
                                FrmDocEntry.AppAccessLevel = Convert.ToString(Fse_r["ProcessName"]);
                                // The form name gets the ProcessName appended, so entry forms for
                                // different processes of the same document carry different names.
                                FrmDocEntry.Name = FrmDocEntry.Name.ToString() + Convert.ToString(Fse_r["ProcessName"]);
                                FrmDocEntry.Show();
                            } 
                        }));                         
                });

                // The thread is started and not kept. Control.Invoke blocks until the delegate
                // finishes, so the thread ends once the form has been shown.
                formwork.Start();
            }
            catch (Exception ex)
            {
                // Only failures before or while starting the thread reach this message. Exceptions
                // thrown inside the thread's delegate do not come back to this catch.
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Expanding a group opens something only when its Name contains "doc_". That name is set
        /// only for document groups that are not restricted by MenuAccess, and their Tag is then
        /// the menu JObject.
        /// </summary>
        void navBarControl2_GroupExpanded(object sender, NavBarGroupEventArgs e)
        {
            try
            {
                // For example, a group named "doc_Sales Order" opens a browser when expanded.
                // Container groups, whose Name is never set here, and restricted document groups
                // do nothing.
                if (e.Group.Name.ToString().Contains("doc_"))
                {
                    Stopwatch timer = new Stopwatch();
                    timer.Start();
                    Thread formwork = null;
                    formwork = new Thread(delegate()
                    {
                        if (Current.AppMDI.InvokeRequired)
                            this.Invoke(new delOpenFormInThread(delegate()
                            {
                                JObject Fse_r = (JObject)e.Group.Tag;

                                if (string.IsNullOrEmpty(Convert.ToString(Fse_r["DocId"])))
                                {
                                    Other_ItemClick(Convert.ToString(Fse_r["Name"]), Convert.ToString(Fse_r["Id"]), Convert.ToString(Fse_r["Access"]));
                                    timer.Stop();
                                    TimeSpan reponse = timer.Elapsed;
                                    ((iReckonerMDI)ParentForm).ResponseTime.Caption = "Time Taken : " + reponse.Seconds + " Sec";
                                }
                                else
                                {
                                    // The browser opened on group expansion passes false as its
                                    // last argument. The one opened from a document item passes
                                    // true.
                                    NewBrowser nb = new NewBrowser(CompId, UnitId, Convert.ToString(Fse_r["DocId"]), "", false);
                                    nb.MdiParent = Current.AppMDI;
                                    // The menu Id and the Access value found on the JObject become
                                    // the browser's menu id and access level.
                                    nb.AppMenuId = Convert.ToString(Fse_r["Id"]);
                                    nb.AppAccessLevel = Convert.ToString(Fse_r["Access"]);

                                    // The browser calls back through this delegate to open a
                                    // report register on the UI thread of this pane.
                                    nb.showRegister = new DocEntry.Browser.NewBrowser.ShowRegister(delFuncShowRegisterFromBrowser);

                                    nb.Show();

                                }
                            }));
                    });

                    formwork.Start();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");

            }
        }

        

        /// <summary>
        /// This alternative layout hides the outer tab headers. Each top-level menu becomes a page
        /// holding a hidden nav bar and a left-headed inner tab control with one Explorer-style
        /// page per allowed group.
        /// </summary>
        public void InitMenu()
        {
            // Collects leaf menus across all top-level menus. After the loops the list becomes
            // Reckoner.References.Current.LeafLevelMenues.
            JArray arrMenuCols = new JArray();

            // Each top-level menu gets a page without any role check. Only its groups and their
            // items are filtered by role.
            foreach (JObject eV in ObjMenuArray)
            {
                XtraTabPage tabPage = new XtraTabPage();
                tabPage.Text = Convert.ToString(eV["Name"]);

                NavBarControl navBarControl = new NavBarControl();
                navBarControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                navBarControl.Tag = Convert.ToString(eV["Id"]);
                navBarControl.Dock = DockStyle.Fill;
                navBarControl.OptionsNavPane.ShowOverflowButton = false;
                navBarControl.OptionsNavPane.ShowExpandButton = false;
                navBarControl.SmallImages = imageCollection1;
                navBarControl.LinkSelectionMode = LinkSelectionModeType.OneInControl;
                navBarControl.PaintStyleKind = NavBarViewKind.NavigationPane;
                // The outer nav bar holds no groups and stays hidden, so only the inner tab
                // control is visible. It remains Controls[0] of the page, which the
                // BackColorChanged handler relies on.
                navBarControl.Visible = false;
                
                tabPage.Controls.Add(navBarControl);

                XtraTabControl innerControl = new XtraTabControl();

                innerControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                innerControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                innerControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                innerControl.LookAndFeel.UseDefaultLookAndFeel = false;
                innerControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                innerControl.LookAndFeel.UseDefaultLookAndFeel = false;
                innerControl.HeaderButtons = DevExpress.XtraTab.TabButtons.Close;
                innerControl.Dock = DockStyle.Fill;
                innerControl.HeaderLocation = TabHeaderLocation.Left;
                innerControl.Tag = Convert.ToString(eV["Id"]);
                
                tabPage.Controls.Add(innerControl);

                xtraTabControl1.TabPages.Add(tabPage);

                xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                xtraTabControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                // With the outer headers hidden, the user cannot switch between top-level pages by
                // clicking, so only the selected page of xtraTabControl1 is shown.
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

                tabPage.Tag = Convert.ToString(eV["Id"]);
                // Every top-level menu needs a "Groups" array. A missing one throws out of this
                // method, which has no catch, so the exception reaches the caller.
                JArray jsonGroupArray = (JArray)eV["Groups"];

                foreach (JObject eG in jsonGroupArray)
                {
                    JArray arrRoles = (JArray)eG["Roles"];
                    // JObject.Add throws when the key already exists, so this builder can run only
                    // once on a given menu array.
                    eG.Add("Access", "N");

                    foreach (JObject eR in arrRoles)
                    {
                        if (Convert.ToString(eR["Id"]) == Current.RoleId)
                        {
                            eG["Access"] = eR["Access"];
                            break;
                        }
                    }
                    // Role "SA" sees every group regardless of its role entries.
                    if (Current.RoleId == "SA")
                        eG["Access"] = "Y";

                    if (Convert.ToString(eG["Access"]) == "N")
                        continue;

                    XtraTabPage innerControlTab = new XtraTabPage();

                    innerControlTab.Text = Convert.ToString(eG["Name"]);
                    innerControlTab.Name = Convert.ToString(eG["Name"]);

                    innerControl.TabPages.Add(innerControlTab);

                    NavBarControl nControl = new NavBarControl();

                    nControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

                    nControl.Dock = DockStyle.Fill;

                    nControl.OptionsNavPane.ShowOverflowButton = false;
                    nControl.OptionsNavPane.ShowExpandButton = false;

                    nControl.SmallImages = imageCollection1;

                    nControl.LinkSelectionMode = LinkSelectionModeType.OneInControl;

                    nControl.PaintStyleKind = NavBarViewKind.ExplorerBar;

                    innerControlTab.Controls.Add(nControl);

                    // Each inner page holds exactly one nav group, named after the group and
                    // always expanded.
                    NavBarGroup ng = new NavBarGroup(Convert.ToString(eG["Name"]));
                    ng.Expanded = true;
                    ng.GroupCaptionUseImage = NavBarImage.Large;
                    nControl.Groups.Add(ng);
                    Image groupImg;
                    groupImg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(eG["Id"]), MenuImages.Culture);

                    if (groupImg == null)
                    {
                        ng.SmallImageIndex = 0;
                    }
                    else
                        ng.SmallImage = groupImg;

                    // The kind comes from the group Id, while the three-argument InitMenu takes it
                    // from the tab Id. For example, a group Id "2_1" makes all of that group's
                    // items document links.
                    string nav_type = "other";
                    if (Convert.ToString(eG["Id"]).EndsWith("_1"))
                        nav_type = "doc";
                    else if (Convert.ToString(eG["Id"]).EndsWith("_2"))
                        nav_type = "report";

                    // Items are plain links for every kind. No process-type groups are built in
                    // this layout, so document menus open a browser when clicked through
                    // DocMenuItem_LinkClicked, not when a group is expanded.
                    JArray jsonNodeNavs = (JArray)eG["Menues"];

                    foreach (JObject n in jsonNodeNavs)
                    {
                        JArray naviRoles = (JArray)n["Roles"];
                        // As with the group above, adding "Access" fails if the same node objects
                        // are processed a second time.
                        n.Add("Access", "N");

                        string nAccess = "";

                        foreach (JObject nr in naviRoles)
                        {
                            if (Convert.ToString(nr["Id"]) == Current.RoleId)
                            {
                                nAccess = Convert.ToString(nr["Access"]);
                                break;
                            }
                        }
                        
                        if (nAccess == "" && Current.RoleId == "SA")
                            n["Access"] = "Y";
                        else
                            n["Access"] = nAccess == "" ? "N" : nAccess;

                        // Every leaf menu is collected, including the denied ones, before the
                        // access check skips them. Current.LeafLevelMenues therefore holds the
                        // full list with each entry's resolved access.
                        arrMenuCols.Add(n);

                        if (Convert.ToString(n["Access"]) == "N")
                            continue;

                        // No MenuAccess check is made in this layout, so none of these items are
                        // disabled.
                        NavBarItem navBaritem = new NavBarItem(Convert.ToString(n["Name"]));
                        navBaritem.Tag = n;

                        if (nav_type == "doc")
                            navBaritem.LinkClicked += new NavBarLinkEventHandler(DocMenuItem_LinkClicked);
                        else if (nav_type == "report")
                            navBaritem.LinkClicked += new NavBarLinkEventHandler(ReportMenuItem_LinkClicked);
                        else
                            navBaritem.LinkClicked += new NavBarLinkEventHandler(OtherMenuItem_LinkClicked);

                        nControl.Items.Add(navBaritem);
                        ng.ItemLinks.Add(new NavBarItemLink(navBaritem));

                        
                        Image navBaritemimg = (Image)MenuImages.ResourceManager.GetObject(Convert.ToString(n["Id"]), MenuImages.Culture);

                        if (navBaritemimg == null)
                        {
                            navBaritem.SmallImageIndex = 2;
                        }
                        else
                            navBaritem.SmallImage = navBaritemimg;
                    }
                }
            }

            // The list is replaced, not extended, on each call, and it is set only after every
            // page has been built.
            Reckoner.References.Current.LeafLevelMenues = arrMenuCols;

            // Each call grows the tab control by another 50 pixels.
            xtraTabControl1.Height = xtraTabControl1.Height + 50;
        }

        /// <summary>
        /// Rebuilds the pane for the top-level menu whose Id, as text, equals index. For example, 3
        /// matches Id "3". If no Id matches, the pane is left empty.
        /// </summary>
        public void SetTab(int index)
        {
            // All pages are removed first, so after the call the control shows only the tabs of
            // the chosen menu.
            xtraTabControl1.TabPages.Clear();
                foreach (JObject eV in ObjMenuArray)
                {
                    // Ids are compared as text, and every menu whose Id matches is built, so two
                    // menus with the same Id would both add their tabs.
                    if (index.ToString() == Convert.ToString(eV["Id"]))
                    {


                        { 
                            JArray g = (JArray)eV["Groups"];
                            // The menu's Name becomes GroupName, which sets the module name and,
                            // in the flat layout, the ProcessArea or ProcessName filter.
                            InitMenu(Current.UnitId, g, Convert.ToString(eV["Name"]));
                        }
                    }
                
            }
        }
        
        /// <summary>
        /// Returns false with a message when the unit, year or base currency is missing. If an
        /// exception occurs, it still returns true after showing the message.
        /// </summary>
        private bool ValidateBasicConstraints()
        {
            try
            {
                // UnitId here is the pane's field, while the year and the currency are read from
                // Current.
                if (UnitId == null || Current.FinYear == null)
                {
                    XtraMessageBox.Show("Unit Id or Finance Year is not defined. Please contact to administrator.");
                    return false;
                }
                else if (Current.BaseCurrencyId == null || Current.BaseCurrencyId == null)
                {
                    XtraMessageBox.Show("Either Base Currency or Rate is not defined.", "iReckoner");
                    return false;
                }
                return true;
            }
            catch(Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
            return true;
        }

        /// <summary>
        /// True only when exactly one t_doc_master row matches the unit, document and type. Zero or
        /// several rows show a message and return false, and a null result also returns false.
        /// </summary>
        private bool CheckForDocumentDefinition(string UnitId, string DocId, string DocType)
        {
            // Each value passes through EscapeSqlValue before it goes inside its quoted literal.
            // For example, a DocId of A'1 is sent as 'A''1'.
            string SQL = string.Format("Select * from t_doc_master where t_doc_master.UnitId='{0}' and t_doc_master.DocId='{1}' and t_doc_master.DocType='{2}'", EscapeSqlValue(UnitId), EscapeSqlValue(DocId), EscapeSqlValue(DocType));
            // The data set is disposed when the using block ends, after the row count has been
            // read.
            using (DataSet DocDetails = Current.NodeService.ExecuteSelectStatement(Current.Profile, SQL))
            {
                if (DocDetails != null && DocDetails.Tables[0] != null)
                {
                    if (DocDetails.Tables[0].Rows.Count > 1)
                    {
                        XtraMessageBox.Show("More than one documents are defined for particular document. Please contact to your administrator.", "iReckoner");
                        return false;
                    }
                    else if (DocDetails.Tables[0].Rows.Count < 1)
                    {
                        XtraMessageBox.Show("No document is defined for particular document. Please contact to your administrator.", "iReckoner");
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside a quoted SQL literal. For example,
        /// O'Brien becomes O''Brien. A null value passes through unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Opens a document browser for a document menu item, or the master screen when the menu
        /// has no DocId. Unlike navBaritem2_LinkClicked, it runs directly on the UI thread and
        /// blocks while the browser is created.
        /// </summary>
        private void DocMenuItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            
            // TickCount is in milliseconds, and start and end are both reported to
            // internetSpeedTime in the finally block.
            double start = System.Environment.TickCount;
            try
            {
                        Cursor.Current = Cursors.WaitCursor;
                       // The wait form shown here is always closed in the finally block, even when
                       // opening the browser throws.
                       SplashScreenManager.ShowForm(null, typeof(WaitForm1), true, true, false);
                NavBarItem nb = (NavBarItem)sender;
                System.Diagnostics.Stopwatch timer = new System.Diagnostics.Stopwatch();
                timer.Start();
                // Items wired to this handler carry the menu JObject as Tag. The builders set that
                // tag on every item they attach this handler to.
                JObject obj = (JObject)((NavBarItem)sender).Tag;
                try
                {
                    
                    // A failure in logging is swallowed, so opening the screen still goes ahead.
                    Reckoner.References.Current.SaveUserLog("MenuCliek", Reckoner.References.Current.ModuleName
                    ,Convert.ToString(obj["Id"]), Convert.ToString(nb), Convert.ToString(nb));
                }
                catch (Exception){ }

                // A document menu without a DocId is handled like a master screen, through
                // Other_ItemClick.
                if (string.IsNullOrEmpty(Convert.ToString(obj["DocId"])))
                {
                    Other_ItemClick(Convert.ToString(obj["Name"]), Convert.ToString(obj["Id"]), Convert.ToString(obj["Access"]));
                    timer.Stop();
                    TimeSpan reponse = timer.Elapsed;
                    ((iReckonerMDI)ParentForm).ResponseTime.Caption = "Time Taken : " + reponse.Seconds + " Sec";
                }
                else
                {
                    NewBrowser nb1 = new NewBrowser(CompId, UnitId, Convert.ToString(obj["DocId"]), "", true);
                    nb1.MdiParent = Current.AppMDI;
                    nb1.AppMenuId = Convert.ToString(obj["Id"]);
                    nb1.AppAccessLevel = Convert.ToString(obj["Access"]);
                    // When the browser asks for a report register, the request comes back to
                    // delFuncShowRegisterFromBrowser on this pane.
                    nb1.showRegister = new DocEntry.Browser.NewBrowser.ShowRegister(delFuncShowRegisterFromBrowser);

                    
                    nb1.Show();
                        
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
            finally
            {

                // end is taken even when opening failed, so the span reported to internetSpeedTime
                // also covers failed attempts.
                double end = System.Environment.TickCount;
                
                Reckoner.References.Current.internetSpeedTime(start, end, "");
              SplashScreenManager.CloseForm(false);
              Cursor.Current = Cursors.Default;
            }
        }

       

        /// <summary>
        /// Opens an internal report by menu id and caption when a browser asks for a register. It
        /// passes an empty access level, while the report menu passes the menu's Access value.
        /// </summary>
        private void delFuncShowRegisterFromBrowser(string MenuId, string MenuText)
        {
            try
            {
                // DoEvents lets the status text paint before the report opens on this same thread.
                Current.UpdateStatus("Loading Report ....");
                Application.DoEvents();

                iReckoner.Common.ShowInternalReport SIR = new Common.ShowInternalReport();

                SIR.OpenReport(MenuId, MenuText, "");

                Current.UpdateStatus("");
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // The status text is also cleared in the finally block, so it does not stay on
                // "Loading Report ...." after a failure.
                Current.UpdateStatus("");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Opens the report behind a report-tab item. Exceptions are swallowed without a message,
        /// unlike DocMenuItem_LinkClicked, which shows one.
        /// </summary>
        private void ReportMenuItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            double start = System.Environment.TickCount;
            try
            {
                NavBarItem nb = (NavBarItem)sender;
                Cursor.Current = Cursors.WaitCursor;
                // The wait form is shown before the tag is read, and the finally block closes it,
                // so it is closed on every path, including a failed cast.
                SplashScreenManager.ShowForm(null, typeof(WaitForm1), true, true, false);
                Current.UpdateStatus("Loading Report ....");
                Application.DoEvents();
                JObject obj = (JObject)((NavBarItem)sender).Tag;


                try
                {
                    Reckoner.References.Current.SaveUserLog("MenuCliek", Reckoner.References.Current.ModuleName
                        , Convert.ToString(obj["Id"]), Convert.ToString(nb), Convert.ToString(nb));
                }
                catch (Exception) { }

                // A report opens only when "Target" is empty. An item with a Target does nothing
                // beyond logging and timing.
                if (string.IsNullOrEmpty(Convert.ToString(obj["Target"])))
                {
                    // These ids open dedicated screens. Every other report id goes to
                    // ShowInternalReport with the menu's resolved access.
                    if (Convert.ToString(obj["Id"]) == "7_2_2")
                    {
                        Current.UpdateStatus("Loading Report ....");
                        Application.DoEvents();

                        frmProductionScheduler productionScheduler = new frmProductionScheduler();
                        // These dedicated screens take Current.ObjMdi as their MDI parent, while
                        // the other screens opened in this class use Current.AppMDI.
                        productionScheduler.MdiParent = Current.ObjMdi;
                        productionScheduler.Show();

                        Current.UpdateStatus("");
                        Application.DoEvents();
                    }
                    else if (Convert.ToString(obj["Id"]) == "9_2_6")
                    {
                        Scheduler sc = new Scheduler();
                        sc.MdiParent = Current.ObjMdi;
                        sc.Show();
                    }
                    else if (Convert.ToString(obj["Id"]) == "9_2_4")
                    {
                        // The two MapReport cases differ only in title and in their two flags:
                        // true, false for the transaction map and false, true for live tracking.
                        MapReport ss = new MapReport("SalesMan Transaction Map Report", Convert.ToString(obj["Id"]), true, false);
                        ss.MdiParent = Current.ObjMdi;
                        ss.Show();
                    }
                    else if (Convert.ToString(obj["Id"]) == "9_2_12")
                    {
                        MapReport ss = new MapReport("SalesMan Live Tracking", Convert.ToString(obj["Id"]),false,true);
                        ss.MdiParent = Current.ObjMdi;
                        ss.Show();
                    }
                    else
                    {
                        Current.UpdateStatus("Loading Report ....");
                        Application.DoEvents();
                        iReckoner.Common.ShowInternalReport SIR = new Common.ShowInternalReport();

                        // The menu's Access value, which the flat layout writes back into the
                        // JObject, is passed as the report's access level.
                        SIR.OpenReport(Convert.ToString(obj["Id"]), Convert.ToString(obj["Name"]), Convert.ToString(obj["Access"]));

                        Current.UpdateStatus("");
                        Application.DoEvents();
                    }
                }
                // The status is cleared again after every branch, including items with a Target
                // that open nothing.
                Current.UpdateStatus("");
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
            finally
            {
                
                 double end = System.Environment.TickCount;

                 Reckoner.References.Current.internetSpeedTime(start, end, "");
                SplashScreenManager.CloseForm(false);
                Cursor.Current = Cursors.Default;
            }
        }



        /// <summary>
        /// Handles items on "other" tabs. An empty Target routes through Other_ItemClick's switch
        /// on the menu Id, and a set Target creates the named form type by reflection and shows it
        /// as an MDI child.
        /// </summary>
        private void OtherMenuItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            double start = System.Environment.TickCount;
            try
            {
                       Cursor.Current = Cursors.WaitCursor;
                      SplashScreenManager.ShowForm(null, typeof(WaitForm1), true, true, false);
                JObject obj = (JObject)((NavBarItem)sender).Tag;


                try
                {
                    NavBarItem nb = (NavBarItem)sender;
                    Reckoner.References.Current.SaveUserLog("MenuCliek", Reckoner.References.Current.ModuleName
                        , Convert.ToString(obj["Id"]), Convert.ToString(nb), Convert.ToString(nb));
                }
                catch (Exception) { }

                if (string.IsNullOrEmpty(Convert.ToString(obj["Target"])))
                {
                    Other_ItemClick(Convert.ToString(obj["Name"]), Convert.ToString(obj["Id"]), Convert.ToString(obj["Access"]));
                }
                else
                {
                    // "Target" must be a full type name in this assembly, whose type has a (name,
                    // id) constructor and is a Form. An unknown name
                    // gives a null type, the creation then throws, and the catch shows nothing.
                    System.Type t = System.Reflection.Assembly.GetExecutingAssembly().GetType(Convert.ToString(obj["Target"]));

                    Form xrfh = ((Form)System.Activator.CreateInstance(t, new object[] { Convert.ToString(obj["Name"]), Convert.ToString(obj["Id"]) }));
                    ((Form)xrfh).MdiParent = Current.AppMDI;
                    // Only forms that derive from ParentReferenceXtraFrom receive the menu id and
                    // access level. Other forms are shown without them.
                    if (xrfh is ParentReferenceXtraFrom prx)
                    {
                        prx.AppMenuId = Convert.ToString(obj["Id"]);
                        prx.AppAccessLevel = Convert.ToString(obj["Access"]);
                    }
                    ((Form)xrfh).Show();
                }
            }
            catch (Exception)
            {
            }
            finally
            {

                double end = System.Environment.TickCount;

                Reckoner.References.Current.internetSpeedTime(start, end, "");
                Cursor.Current = Cursors.Default;
               SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// e.Link.Caption is the item's caption, the MenuName from CustomReport.xml, and the Tag is
        /// its MenuId.
        /// </summary>
        private void CustomRptMenuItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CustomRptItemClick(e.Link.Caption, e.Link.Item.Tag.ToString());
        }

        /// <summary>
        /// Looks up the custom report row by MenuId and opens it in a maximized report viewer as an
        /// MDI child. If no row has that MenuId, nothing opens.
        /// </summary>
        public void CustomRptItemClick(string menuCaption, string MenuId)
        {
            // Captions starting with "Custom" open nothing for user id "1".
            if (menuCaption.StartsWith("Custom") && Current.UserId == "1")
                return;
            string filePath = Current.GetGenericFilePath("CustomReport");
            DataSet customDS = new DataSet();
            if (filePath != "")
            {
                customDS.ReadXml(filePath);
            }
            // Column 2 of the matching row is the query, column 1 the sub-name, and column 6 a
            // comma list of entities.
            DataRow[] customDR = customDS.Tables[0].Select("MenuId='" + MenuId + "'");
            if (customDR.Length > 0)
            {
                ReportData rd = null;
                rd = new ReportData(GridType.NoGroup, MenuId, menuCaption);
                // The columns are read by position, so the XML must keep its column order for the
                // query, the sub-name and the entity list to land in the right fields.
                rd.Query = customDR[0][2].ToString();
                rd.SubName = customDR[0][1].ToString();
                rd.Total = "";
                // An empty cell gives a one-entry array, and because the loop starts at 1 it then
                // adds no entity.
                if (customDR[0][6] != null)
                {
                    string[] columns = customDR[0][6].ToString().Split(',');

                    // The first comma entry is skipped. For example, "x,a,b" fills Entity[0]="a"
                    // and Entity[1]="b".
                    for (int i = 1; i < columns.Length; i++)
                    {
                        rd.Entity[i - 1] = columns[i];
                    }
                }

                ReportViewerForm f = new ReportViewerForm(rd, false, false);
                f.Text = rd.Name;
                f.WindowState = FormWindowState.Maximized;
                f.MdiParent = Current.AppMDI;
                f.Show();
            }
        }

        /// <summary>
        /// Maps a menu id to its master screen. Ids with no case open nothing, and the "not
        /// available" cases only show a message.
        /// </summary>
        public void Other_ItemClick(string menuCaption, string MenuId, string AccessLvl)
        {

            // Timing starts before the switch, so the reported span includes building the chosen
            // screen.
            double start = System.Environment.TickCount;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SplashScreenManager.ShowForm(null, typeof(WaitForm1), true, true, false);
                // Stays null for the message-only cases, for "1_4_73" and for ids that match no
                // case. All of these skip the common setup after the switch.
                ParentReferenceXtraFrom objAppService = null;
                Stopwatch timer = new System.Diagnostics.Stopwatch();
                timer.Start();
                // Ids are matched as exact strings, and several ids share one screen. For example,
                // "1_4_7" and "30000034" both open frmPeriodMaster, and "1_4_20" and "1_4_1" both
                // open AccountGroup.
                switch (MenuId)
                {
                    case "1_8_5":
                        objAppService = new Masters.SalaryComponentMaster.iReckSalComponentMasterFrm(menuCaption, MenuId);
                        break;

                    case "1_7_4":
                        objAppService = new ItemMaster_Frm(menuCaption, MenuId);
                        break;

                    // This case and several others build the screen without the caption or id. The
                    // screen still receives both through Text and AppMenuId after the switch.
                    case "1_3_200":
                        objAppService = new DocEntry.Browser.CommonPartyBrowser();
                        break;
                    case "1_3_17":
                        objAppService = new iReckActivityMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_3_18":
                        objAppService = new iReckActivityLinkMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_3_16":
                        objAppService = new Masters.DocStageLinkDefn.iReckDocStageLinkMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_3_14":
                        objAppService = new iReckstageUserLinkFrm(menuCaption, MenuId);
                        break;
                    case "1_3_6":
                        objAppService = new iReckDocMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_3_7":
                        XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case "1_9_5":
                        XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case "1_9_6":
                        XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case "1_9_7":
                        XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case "1_4_5":
                        objAppService = new CountryMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_3_3":
                        objAppService = new CompanyMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_4_6":
                        objAppService = new iReckCurrencyMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_4_10":
                        // PartyGroup is built with "1" here and with "2" for "1_3_4", so the two
                        // menus share one screen type and differ only in that argument.
                        objAppService = new PartyGroup("1");
                        break;
                    case "1_4_13":
                        objAppService = new BudgetDefinitionFrm();
                        break;
                    case "1_4_14":
                        objAppService = new BudgetAccount();
                        break;
                    case "1_7_3":
                        objAppService = new Masters.Group.ItemGroup.ItemGroup();
                        break;
                    case "1_7_34":
                        objAppService = new UnitMaster(menuCaption, MenuId);
                        break;
                    case "1_3_4":
                        objAppService = new PartyGroup("2");
                        break;
                    case "1_3_5":
                        objAppService = new UserMaster(menuCaption, MenuId);
                        break;
                    case "1_7_1":
                        objAppService = new WarehouseMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_4_7_x":
                        objAppService = new YearMasterfrm(menuCaption, MenuId);
                        break;
                    case "1_4_2":
                        objAppService = new Masters.Party_Master.ireckUSCPartyMasterFrm(menuCaption, MenuId);
                        break;
                    case "30000035":
                        // The screen gets a fixed caption at construction, but Text is replaced
                        // with menuCaption after the switch.
                        objAppService = new ireckEventMaster("Event Definiotn", "", "");
                        break;
                    case "1_4_8":
                        objAppService = new iReckJournalMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_4_7":
                    case "30000034":
                        objAppService = new Masters.PeriodMaster.frmPeriodMaster();
                        break;
                    case "1_3_9":
                        objAppService = new ireck_EntityValue_Master(menuCaption);
                        break;
                    case "1_4_3":
                        objAppService = new AccountMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_4_20":
                    case "1_4_1":
                        objAppService = new iReckoner.Masters.Group.AccountGroup.AccountGroup();
                        break;
                    case "1_3_1":
                        objAppService = new iReckAttributeMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_3_12":
                        objAppService = new FrnParameter(menuCaption, MenuId);
                        break;
                    case "1_9_3":
                        objAppService = new iReckCarrierMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_9_1":
                        objAppService = new iReckContainerMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_9_2":
                        objAppService = new iReckPortMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_9_4":
                        objAppService = new iReckShippingLineMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_5_2":
                        objAppService = new iReckCustomerMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_4_55":
                        objAppService = new Common.ApiUpdate();
                        break;
                    case "1_4_74":
                        objAppService = new PlanogramFrm(menuCaption, MenuId);
                        break;
                    case "1_9_16":
                        objAppService = new routefrm(menuCaption, MenuId);
                        break;
                    case "1_6_1":
                        objAppService = new iReckSupplierMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_6_2":
                        objAppService = new iReckPaymentTermMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_6_244":
                        objAppService = new iReckPaymentTermMasterFrm(menuCaption, MenuId);
                        break;
                    case "7_1_1":
                        XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case "7_1_2":
                        XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case "7_1_3":
                        XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case "7_1_4":
                        XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case "7_1_5":
                        XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case "1_4_4":
                        XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case "1_3_13":
                        objAppService = new iReckStageMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_4_45":
                        // Ids 1_4_45, 1_4_46 and 1_4_47 all open EntityUplodingEditing and are
                        // told apart only by the MenuId passed in.
                        objAppService = new Common.EntityUplodingEditing(MenuId);
                        break;
                    case "1_4_46":
                        objAppService = new Common.EntityUplodingEditing(MenuId);
                        break;
                    case "1_4_48":
                        objAppService = new UserPrintForm();
                        break;
                    case "1_4_47":
                        objAppService = new Common.EntityUplodingEditing(MenuId);
                        break;
                    case "1_3_8":
                        objAppService = new iReckCompanyPrefMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_5_5":
                        objAppService = new ireckUSCTransporterMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_5_4":
                        objAppService = new ireckUSCExecutiveMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_5_3":
                        objAppService = new Masters.Agent_Master.ireckUSCAgentMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_4_12":
                        objAppService = new CostCenterGroup();
                        break;
                    case "1_7_2":
                        objAppService = new iReckItemUOMMaster(menuCaption, MenuId);
                        break;
                    case "1_4_11":
                        objAppService = new iReckCostHeadMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_8_2":
                        objAppService = new iReckLeaveMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_8_1":
                        objAppService = new iReckShiftMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_8_3":
                        objAppService = new iReckonerDesignationMasterFrm(menuCaption, MenuId);
                        break;

                    case "1_8_4":
                        objAppService = new iReckEmployeeMasterFrm(menuCaption, MenuId);
                        break;

                    case "1_8_6":
                        // This screen takes company, profile and user from Current instead of the
                        // menu id.
                        objAppService = new R3EmployeeSalCompntFrm(menuCaption, Current.CompId, Current.Profile, Current.UserId);
                        break;
                    case "1_8_7":
                        objAppService = new Masters.Investment_Detail.EmployeeInvestmentFrm();
                        break;
                    case "1_8_8":
                        objAppService = new LoanDefinition();
                        break;
                    case "1_8_9":
                        objAppService = new ireckEventMaster("Event Definiotn", "", "");
                        break;

                    case "1_5_1":
                        objAppService = new iReckTerritoryMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_9_11":
                        objAppService = new MachineMasterFrm(menuCaption, MenuId);
                        break;

                    case "1_9_12":
                        objAppService = new iReckoner.Masters.TestDefn.ItemTestMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_9_13":
                        objAppService = new TestPlanMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_9_14":
                        objAppService = new iReckoner.Masters.ItemTest.ItemTestMasterFrm(menuCaption, MenuId);
                        break;
                    case "1_9_15":
                        objAppService = new RoutingFrm(menuCaption, MenuId);
                        break;
                    case "1_4_75":
                        objAppService = new QuestionFrm(menuCaption, MenuId);
                        break;
                    case "1_4_76":
                        objAppService = new Goalfrm(MenuId);
                        break;

                    case "6_1_4":
                        objAppService = new LoanDefinition();
                        break;

                    // The same Scheduler screen can also be reached from a report tab, where
                    // ReportMenuItem_LinkClicked opens it for id "9_2_6".
                    case "9_2_6":
                        objAppService = new Scheduler();
                        break;

                    case "1_4_15":
                        objAppService = new TaxGroupForm();
                        break;
                    case "1_4_70":
                        objAppService = new iReckNotificationFrm(menuCaption, "1_4_70");
                        break;
                    case "1_4_71":
                        objAppService = new iReckProcesstMasterFrm(menuCaption, "1_4_71");
                        break;

                    case "1_4_16":
                        objAppService = new ireckShippingCharge(menuCaption);

                        break;
                    case "1_3_10":
                        objAppService = new ireckObjectTypeMaster(menuCaption);

                        break;
                    case "1_5_6":
                        objAppService = new iReckPriceList1(menuCaption);

                        break;
                    case "1_5_7":
                        objAppService = new ireckPriceListEntityLink(menuCaption);

                        break;
                    case "1_3_12x":
                        XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case "1_5_8":
                        objAppService = new ireckPromoCodeFrm(menuCaption);
                        break;
                    case "1_9_8":
                        objAppService = new BOmFrm(menuCaption, MenuId);
                        break;

                    case "1_3_11":
                        objAppService = new MenuAccessDefination();
                        break;

                    case "1_3_2":
                        XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // This case closes the wait form early so the timing caption is updated.
                        // The finally block closes it again.
                        SplashScreenManager.CloseForm();
                        timer.Stop();
                        TimeSpan reponse = timer.Elapsed;
                        ((iReckonerMDI)ParentForm).ResponseTime.Caption = "Time Taken : " + reponse.Seconds + " Sec";
                        break;
                    case "1_4_73":

                        Current.UpdateStatus("Loading Report ....");
                        Application.DoEvents();
                        iReckoner.Common.ShowInternalReport SIR = new Common.ShowInternalReport();

                        // This report always opens with access level "Y", whatever AccessLvl the
                        // caller passed.
                        SIR.OpenReport(MenuId, menuCaption, "Y");

                        Current.UpdateStatus("");
                        Application.DoEvents();
                        break;

                }

                // Every screen created by the switch gets the same MDI parent, caption, menu id
                // and access level before it is shown.
                if (objAppService != null)
                {
                    objAppService.MdiParent = Current.AppMDI;
                    objAppService.Text = menuCaption.ToString();
                    objAppService.AppMenuId = MenuId;
                    objAppService.AppAccessLevel = AccessLvl;
                    objAppService.Show();
                    Current.UpdateStatus("");
                    Application.DoEvents();
                }

            }


            catch
            {

            }

            finally
            {
                // The finally block reports the timing, restores the cursor and closes the wait
                // form on every path, including ids that matched no case.
                double end = System.Environment.TickCount;

                Reckoner.References.Current.internetSpeedTime(start, end, "");
                Cursor.Current = Cursors.Default;
               SplashScreenManager.CloseForm(false);
            }

        }

        
    }
}
