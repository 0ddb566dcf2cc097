/*
 * Lets an operator mark, per user, which menu entries are blocked for the current unit. A row in
 * t_user_grant with FunctionType 'Menu' means the menu is blocked for that user, and a ticked grid
 * cell means it is not. On load, FillTree builds the menu tree from the node service's JSON,
 * keeping only entries the current role may see, and UserData loads the active users and the
 * unit's grant rows. Clicking the root or a "Sub Menu" node makes one checkbox column per child
 * node, and ApplyAccessbility ticks or locks each cell. Save turns the grid back into grant rows,
 * sends them, then reloads the data and re-clicks the root. Grid row i and DtUserWithUserId row i
 * must always be the same user.
 */
using Newtonsoft.Json.Linq;
using Reckoner.References;
using DocEntry;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iReckoner.Masters.MenuAccessbility
{
    public partial class MenuAccessDefination : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Data source of the grid: the distinct UserName and LoginId pairs, which become grid
        /// columns 0 and 1, so the checkbox columns start at index 2.
        /// </summary>
        DataTable DtUser = null;
        /// <summary>
        /// The user rows with UserId, read by position in step with the grid rows to learn which
        /// user a grid row stands for.
        /// </summary>
        DataTable DtUserWithUserId = null;
        /// <summary>
        /// Menu grant rows of the current unit, each blocking one FunctionId for one UserId;
        /// ApplyAccessbility and CheckingForAllNodes filter it.
        /// </summary>
        DataTable DtGrant = null;

        public MenuAccessDefination()
        {
            InitializeComponent();
            Formflag = true;
            // Passes the save and close handlers of this form into the inherited delegate fields;
            // what invokes them is outside this class.
            save = new Save(BttnSave_Click);
            close_del = new Close_Del(Bttn_Cancel_Click);
        }

        void MenuAccessDefination_Load(object sender, EventArgs e)
        {
            try
            {
                // DtUser must be set here before any node click, since every grid rebuild binds to
                // it. With no child list, the grid shows only the user columns.
                FillTree();
                DtUser = UserData();
                FillDataGrid(DtUser);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// For each grid row and checkbox column, a cell is ticked when neither that column's
        /// FunctionId nor any blocking ancestor has a grant row for the user. Example: user U has a
        /// grant row for header tag H1; clicking a "Sub Menu" group G under H1 checks G (no row),
        /// then H1 (row found), so FlagState is false, every cell in U's row is unticked and made
        /// read-only. With a cleared grid, Rows.Count is 0 and nothing runs.
        /// </summary>
        private void ApplyAccessbility(TreeNode Tr)
        {
            try
            {
                DataGridViewCheckBoxCell chk = null;
                DataView Dv = null;
                bool FlagState = true;
                Dv = DtGrant.DefaultView;
                for (int UserRow = 0; UserRow < dataGridView1.Rows.Count; UserRow++)
                {
                    for (int Col = 2; Col < dataGridView1.ColumnCount; Col++)
                    {
                        chk = (DataGridViewCheckBoxCell)dataGridView1.Rows[UserRow].Cells[Col];
                        // The root has no ancestors to block anything, so the upward check is
                        // skipped.
                        if (Tr.Parent == null)
                        {
                            FlagState = true;
                        }
                        else
                        {
                            FlagState = true;
                            // The walk starts from the tree's selected node, not from the column's
                            // node, so every column in a user's row gets the same ancestor result.
                            CheckingForAllNodes(treeView1.SelectedNode, ref FlagState, DtUserWithUserId.Rows[UserRow]["UserId"].ToString());
                        }
                        bool FlagValue = false;
                        if (FlagState)
                        {
                            // Clearing the filter first resets the view that CheckingForAllNodes
                            // runs beside, before the new filter is applied.
                            Dv.RowFilter = "";
                            Dv.RowFilter = string.Format("UserId = '{0}' and FunctionId = '{1}'", DtUserWithUserId.Rows[UserRow]["UserId"], dataGridView1.Columns[Col].Tag);
                            if (Dv.Count == 0)
                                FlagValue = true;
                            else
                                FlagValue = false;
                        }
                        chk.Value = FlagValue;
                        // Locking marks cells a parent already blocks; since the grid's columns
                        // are rebuilt on every node click, the lock lasts only until the next
                        // click.
                        if (FlagState == false && treeView1.SelectedNode.Tag.ToString() != "00000000")
                        {
                            dataGridView1.Rows[UserRow].Cells[Col].ReadOnly = true;
                        }
                    }
                }
                FlagState = true;
            }
            catch (Exception Ex)
            {
                // Only the message is passed on; treeView1_NodeMouseClick catches it and shows it.
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Sets Flag to true only when no grant row exists for UserId on TrNode or any of its
        /// ancestors. It stops at the first ancestor with a row, leaving Flag false, or at the
        /// root's null parent, leaving Flag true.
        /// </summary>
        private void CheckingForAllNodes(TreeNode TrNode, ref bool Flag, string UserId)
        {
            try
            {
                if (TrNode != null)
                {
                    // Filtering a copy gives this call its own DefaultView, so the filter
                    // ApplyAccessbility holds on DtGrant.DefaultView is not changed mid-loop.
                    DataTable DtD = DtGrant.Copy();
                    DataView Dv = DtD.DefaultView;
                    Dv.RowFilter = "";
                    // The filter uses TrNode's tag, so each recursive step tests the next
                    // ancestor's id and stops only when it reaches the root's null parent.
                    Dv.RowFilter = string.Format("UserId = '{0}' and FunctionId = '{1}'", UserId, TrNode.Tag);
                    if (Dv.Count == 0)
                        Flag = true;
                    else
                        Flag = false;
                    if (Flag)
                        CheckingForAllNodes(TrNode.Parent, ref Flag, UserId);
                }
                else
                    return;
            }
            catch (Exception Ex)
            {
                // On error the message is shown and Flag keeps whatever value it last had.
                XtraMessageBox.Show(Ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Clearing the columns and rebinding regenerates the UserName and LoginId columns. Then
        /// one checkbox column per child node is appended in tree order, its header being the node
        /// text and its Tag the node's FunctionId, which later code reads back.
        /// </summary>
        private void FillDataGrid(DataTable DtUser, List<TreeNode> ListChildNodes = null)
        {
            try
            {
                dataGridView1.Columns.Clear();
                dataGridView1.DataSource = null;
                dataGridView1.DataSource = DtUser;
                DataGridViewCheckBoxColumn ChkCol = null;
                if (ListChildNodes != null)
                {

                    for (int cnt = 0; cnt < ListChildNodes.Count; cnt++)
                    {
                        ChkCol = new DataGridViewCheckBoxColumn();
                        ChkCol.HeaderText = ListChildNodes[cnt].Text;
                        ChkCol.Tag = ListChildNodes[cnt].Tag;
                        dataGridView1.Columns.Add(ChkCol);
                    }
                }

            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Runs two queries in one batch: the active users with a blank row unioned in, and the
        /// Menu grant rows of the current unit. Side effect: it replaces DtUserWithUserId and
        /// DtGrant, and the result is the distinct UserName and LoginId pairs.
        /// </summary>
        private DataTable UserData()
        {
            DataSet DS = null;
            DataTable DT = null;
            string select = "";
            select = "select  '' UserId,''UserName,''LoginId union select UserId,UserName,LoginId  from t_user_master where Active = 'Y' Order by UserName; ";
            // Doubling each single quote keeps a quote inside UnitId from ending the SQL string
            // literal.
            select += string.Format(@"select * from t_user_grant where FunctionType = 'Menu' and UnitId = '{0}'", (Current.UnitId + "").Replace("'", "''"));
            try
            {
                DS = Commfunc.ExecuteQuery(select);
                DT = new DataTable();
                DT = DS.Tables[0];
                // Both names refer to one table, so removing row 0 below removes it from DT as
                // well.
                DtUserWithUserId = DT;
                // Drops the first row of the ordered result, which is taken to be the blank union
                // row.
                DtUserWithUserId.Rows.RemoveAt(0);
                DtGrant = DS.Tables[1];
                string[] Param = { "UserName", "LoginId" };
                // The distinct projection must keep one row per user in the same order, or grid
                // rows would stop lining up with DtUserWithUserId. Two users with the same
                // UserName and LoginId would collapse into one grid row.
                DT = DT.DefaultView.ToTable(true, Param);
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            return DT;
        }

        /// <summary>
        /// Builds root, then header, group, optional sub-group and menu nodes, each tagged with its
        /// Id. At each level, Access starts as "N" and takes the Access of the Roles entry whose Id
        /// equals Current.RoleId; role "SA" forces "Y". Entries still "N" are skipped with their
        /// whole subtree. Node Names drive the click handler: the root is "MasterGroup", headers
        /// are "Header Group", sub-groups and groups without a Groups entry are "Sub Menu", and
        /// menus have no name.
        /// </summary>
        private void FillTree()
        {
            try
            {
                Current.UpdateStatus("Creating Main Node");
                // DoEvents lets the status text repaint during the long synchronous build.
                Application.DoEvents();
                TreeNode TrNode = null;
                TrNode = new TreeNode();
                TrNode.Text = "SuperMenu";
                // The tag "00000000" marks the root; ApplyAccessbility tests for it.
                TrNode.Tag = "00000000";
                TrNode.Name = "MasterGroup";
                treeView1.Nodes.Add(TrNode);
                Current.UpdateStatus("Connecting Service For Menu List");
                Application.DoEvents();

                JArray HeaderList = Current.NodeService.GetMenuJson();

                foreach (JObject Header in HeaderList)
                {
                    string HeaderName = "";
                    string HeaderId = "";
                    HeaderName = Convert.ToString(Header["Name"]);
                    HeaderId = Convert.ToString(Header["Id"]);
                    Current.UpdateStatus("Checking Accessibility Of " + HeaderName);
                    Application.DoEvents();

                    JArray Roles = (JArray)Header["Roles"];
                    // JObject.Add throws if the property already exists, so each JSON object
                    // passed in must not already carry Access; the catch below would then show the
                    // message and the tree would stop at that point.
                    Header.Add("Access", "N");
                    foreach (JObject Role in Roles)
                    {
                        if (Convert.ToString(Role["Id"]) == Current.RoleId)
                        {
                            Header["Access"] = Role["Access"];
                            break;
                        }
                    }
                    if (Current.RoleId == "SA")
                        Header["Access"] = "Y";

                    if (Convert.ToString(Header["Access"]) == "N")
                        continue;

                    Current.UpdateStatus("Adding Node " + HeaderName);
                    Application.DoEvents();

                    TreeNode TrHeader = new TreeNode();
                    TrHeader.Text = HeaderName;
                    TrHeader.Tag = HeaderId;
                    TrHeader.Name = "Header Group";
                    treeView1.Nodes[0].Nodes.Add(TrHeader);

                    JArray GroupsNode = (JArray)Header["Groups"];
                    foreach (JObject Group in GroupsNode)
                    {
                        string GroupName = Convert.ToString(Group["Name"]);
                        string GroupId = Convert.ToString(Group["Id"]);
                        Current.UpdateStatus("Checking Accessibility for Group " + GroupName);
                        Application.DoEvents();

                        JArray RolesNode = (JArray)Group["Roles"];
                        Group.Add("Access", "N");
                        foreach (JObject Role in RolesNode)
                        {
                            if (Convert.ToString(Role["Id"]) == Current.RoleId)
                            {
                                Group["Access"] = Role["Access"];
                                break;
                            }
                        }
                        if (Current.RoleId == "SA")
                            Group["Access"] = "Y";

                        if (Convert.ToString(Group["Access"]) == "N")
                            continue;

                        Current.UpdateStatus("Adding Groups [" + GroupName + "] of " + HeaderName);
                        Application.DoEvents();

                        TreeNode TrGroup = new TreeNode();
                        TrGroup.Text = GroupName;
                        TrGroup.Tag = GroupId;
                        JArray SubGroup = (JArray)Group["Groups"];
                        // A missing Groups entry casts to null, and Convert.ToString gives "", so
                        // the group is named "Sub Menu". An empty array prints as "[]", which
                        // leaves the name blank, and its Menues are still added by the else
                        // branch.
                        if (string.IsNullOrEmpty(Convert.ToString(SubGroup)))
                            TrGroup.Name = "Sub Menu";
                        TrHeader.Nodes.Add(TrGroup);
                        TrGroup.Expand();


                        // With sub-groups present, menus hang under each sub-group node. Otherwise
                        // the group's own Menues hang directly under the group.
                        if (!string.IsNullOrEmpty(Convert.ToString(SubGroup)) && SubGroup.Count > 0)
                        {
                            foreach (JObject SubMenu in SubGroup)
                            {
                                string SubMenuName = Convert.ToString(SubMenu["Name"]);
                                string SubMenuId = Convert.ToString(SubMenu["Id"]);
                                Current.UpdateStatus("Checking Accessibility for Group " + SubMenuName);
                                Application.DoEvents();

                                JArray SubMenuRolesNode = (JArray)Group["Roles"];
                                SubMenu.Add("Access", "N");
                                foreach (JObject Role in SubMenuRolesNode)
                                {
                                    if (Convert.ToString(Role["Id"]) == Current.RoleId)
                                    {
                                        SubMenu["Access"] = Role["Access"];
                                        break;
                                    }
                                }
                                if (Current.RoleId == "SA")
                                    SubMenu["Access"] = "Y";

                                if (Convert.ToString(SubMenu["Access"]) == "N")
                                    continue;

                                Current.UpdateStatus("Adding Groups [" + SubMenuName + "] of " + HeaderName);
                                Application.DoEvents();

                                TreeNode TrSubMenu = new TreeNode();
                                TrSubMenu.Text = SubMenuName;
                                TrSubMenu.Name = "Sub Menu";
                                TrSubMenu.Tag = SubMenuId;
                                TrGroup.Nodes.Add(TrSubMenu);
                                TrSubMenu.Expand();
                                JArray Menues = (JArray)SubMenu["Menues"];
                                foreach (JObject Menu in Menues)
                                {
                                    JArray MenuRolesNode = (JArray)Menu["Roles"];
                                    Menu.Add("Access", "N");
                                    foreach (JObject Role in MenuRolesNode)
                                    {
                                        if (Convert.ToString(Role["Id"]) == Current.RoleId)
                                        {
                                            Menu["Access"] = Role["Access"];
                                            break;
                                        }
                                    }
                                    if (Current.RoleId == "SA")
                                        Menu["Access"] = "Y";

                                    if (Convert.ToString(Menu["Access"]) == "N")
                                        continue;

                                    // GroupName and GroupId are reused here to hold the menu's
                                    // name and id.
                                    GroupName = Convert.ToString(Menu["Name"]);
                                    GroupId = Convert.ToString(Menu["Id"]);
                                    Current.UpdateStatus("Adding Menu " + GroupName);
                                    Application.DoEvents();

                                    TreeNode TrMenu = new TreeNode();
                                    TrMenu.Text = GroupName;
                                    TrMenu.Tag = GroupId;
                                    TrSubMenu.Nodes.Add(TrMenu);
                                }
                            }
                        }
                        else
                        {
                            JArray Menues = (JArray)Group["Menues"];
                            foreach (JObject Menu in Menues)
                            {
                                JArray MenuRolesNode = (JArray)Menu["Roles"];
                                Menu.Add("Access", "N");
                                foreach (JObject Role in MenuRolesNode)
                                {
                                    if (Convert.ToString(Role["Id"]) == Current.RoleId)
                                    {
                                        Menu["Access"] = Role["Access"];
                                        break;
                                    }
                                }
                                if (Current.RoleId == "SA")
                                    Menu["Access"] = "Y";

                                if (Convert.ToString(Menu["Access"]) == "N")
                                    continue;

                                GroupName = Convert.ToString(Menu["Name"]);
                                GroupId = Convert.ToString(Menu["Id"]);
                                Current.UpdateStatus("Adding Menu " + GroupName);
                                Application.DoEvents();

                                TreeNode TrMenu = new TreeNode();
                                TrMenu.Text = GroupName;
                                TrMenu.Tag = GroupId;
                                TrGroup.Nodes.Add(TrMenu);
                            }
                        }

                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                // The status line is cleared even when building fails.
                Current.UpdateStatus("");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Recursively ensures that every descendant of TrNode has a grant row for UserId, updating
        /// an existing row or adding a new one. Rows.Find needs DtToSave.PrimaryKey set, and the
        /// Key order (UnitId, UserId, "Menu", Tag) must match the key column order set in
        /// BttnSave_Click. Leaf nodes return at once.
        /// </summary>
        private void GetAllChieldNodes(ref DataTable DtToSave, TreeNode TrNode, string UserId)
        {
            try
            {
                if (TrNode.GetNodeCount(true) > 0)
                {
                    bool Flag;
                    DataRow Dr = null;
                    foreach (TreeNode Node in TrNode.Nodes)
                    {
                        Flag = false;
                        object[] Key =
                        {
                        Current.UnitId,UserId,"Menu",Node.Tag
                    };
                        Dr = DtToSave.Rows.Find(Key);
                        if (Dr == null)
                        {
                            Flag = true;
                            Dr = DtToSave.NewRow();
                        }
                        Dr["UserId"] = UserId;
                        Dr["UnitId"] = Current.UnitId;
                        Dr["FunctionType"] = "Menu";
                        Dr["FunctionId"] = Node.Tag;
                        Dr["FunctionValue"] = "*";
                        Dr["Action"] = "*";
                        Dr["CreatedBy"] = Current.UserId;
                        // Existing rows also get a new CreatedBy and CreatedDate.
                        Dr["CreatedDate"] = DateTime.Now;
                        if (Flag)
                            DtToSave.Rows.Add(Dr);
                        GetAllChieldNodes(ref DtToSave, Node, UserId);
                    }
                }
                else
                    return;
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner");
            }

        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Setting SelectedNode here matters because ApplyAccessbility and BttnSave_Click
                // read treeView1.SelectedNode, including when the handler is called directly after
                // a save.
                treeView1.SelectedNode = e.Node;
                string Indicator = e.Node.Name;
                List<TreeNode> ListChildNodes = new List<TreeNode>();
                foreach (TreeNode Child in e.Node.Nodes)
                {
                    ListChildNodes.Add(Child);
                }
                // Only the root and "Sub Menu" nodes get checkbox columns. Headers, groups with
                // sub-groups and unnamed menu nodes clear the grid instead.
                if (Indicator == "Sub Menu")
                {
                    FillDataGrid(DtUser, ListChildNodes);
                }
                else if (Indicator == "MasterGroup")
                {
                    FillDataGrid(DtUser, ListChildNodes);
                }
                else
                {
                    dataGridView1.Columns.Clear();
                    dataGridView1.DataSource = null;
                }
                ApplyAccessbility(e.Node);
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner");
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex < 2)
                {
                }
                else if (e.ColumnIndex == 2)
                {
                }

            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Each unticked cell makes sure a grant row exists for that user and column FunctionId,
        /// and also for every descendant of the matching child node. Each ticked cell removes only
        /// that one row and leaves the descendants' rows. Example: unticking header H for user U
        /// blocks H and every group and menu under it; ticking H again unblocks only H.
        /// </summary>
        private void BttnSave_Click()
        {
            try
            {
                DataRow Dr = null;
                dataGridView1.ClearSelection();
                // Clearing the current cell ends any cell edit, so the last clicked checkbox's
                // value has reached Chk.Value before the loop reads it.
                dataGridView1.CurrentCell = null;
                // Loads the Menu grants of all units, not only the current one. Since UnitId is
                // part of the key, rows of other units are never found or changed.
                DataSet DS = Current.NodeService.ExecuteSelectStatement(Current.Profile, "Select * from t_user_grant where FunctionType='Menu'; ");
                DataTable DT = DS.Tables[0];
                DataColumn[] DtCol =
                {
                    DT.Columns["UnitId"],
                    DT.Columns["UserId"],
                    DT.Columns["FunctionType"],
                    DT.Columns["FunctionId"]
                };
                // The four-column key lets Rows.Find locate a grant row per unit, user and
                // function.
                DT.PrimaryKey = DtCol;

                DataGridViewCheckBoxCell Chk = null;
                for (int Rows = 0; Rows < dataGridView1.Rows.Count; Rows++)
                {
                    for (int Colum = 2; Colum < dataGridView1.Columns.Count; Colum++)
                    {
                        Chk = (DataGridViewCheckBoxCell)dataGridView1.Rows[Rows].Cells[Colum];
                        // The grid row index is also used on DtUserWithUserId, which relies on the
                        // two tables keeping the same order.
                        object[] key = {
                        Current.UnitId,DtUserWithUserId.Rows[Rows]["UserId"].ToString(),
                        "Menu",dataGridView1.Columns[Colum].Tag
                    };
                        if (Convert.ToBoolean(Chk.Value) == false)
                        {
                            bool CreateRows = false;
                            Dr = DT.Rows.Find(key);
                            if (Dr == null)
                            {
                                CreateRows = true;
                                Dr = DT.NewRow();
                            }
                            Dr["UserId"] = DtUserWithUserId.Rows[Rows]["UserId"].ToString();
                            Dr["UnitId"] = Current.UnitId;
                            Dr["FunctionType"] = "Menu";
                            Dr["FunctionId"] = dataGridView1.Columns[Colum].Tag;
                            Dr["FunctionValue"] = "*";
                            Dr["Action"] = "*";
                            Dr["CreatedBy"] = Current.UserId;
                            Dr["CreatedDate"] = DateTime.Now;
                            if (CreateRows)
                                DT.Rows.Add(Dr);
                            // The column tag is matched against the tags of the selected node's
                            // children, and the descendants of the matching node are added.
                            TreeNode[] Tr = treeView1.SelectedNode.Nodes.Cast<TreeNode>().Where(n => Convert.ToString(n.Tag) == Convert.ToString(dataGridView1.Columns[Colum].Tag)).ToArray();
                            if (Tr.Length > 0)
                                GetAllChieldNodes(ref DT, Tr[0], DtUserWithUserId.Rows[Rows]["UserId"].ToString());
                        }
                        else
                        {
                            Dr = DT.Rows.Find(key);
                            // Remove takes the row out of the table instead of marking it Deleted,
                            // so DT afterwards holds only the grant rows that remain.
                            if (Dr != null)
                                DT.Rows.Remove(Dr);
                        }

                    }
                }
                bool IsSaved = Current.NodeService.SaveAccessibleMenuId(Current.Profile, DT);
                if (IsSaved)
                {
                    XtraMessageBox.Show("Saved successfully.", "iReckoner");
                    // Used here only for its side effect: it reloads DtUserWithUserId and DtGrant.
                    // DtUser, the grid's source, is left as it was.
                    UserData();
                    // Calls the click handler on the root to rebuild the columns and cell states
                    // from the reloaded grants; the handler reads only e.Node.
                    treeView1_NodeMouseClick(treeView1.Nodes[0], new TreeNodeMouseClickEventArgs(treeView1.Nodes[0], MouseButtons.Left, 1, 37, 50));
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner");
            }
        }

        private void Bttn_Cancel_Click()
        {
            Close();
        }
    }
}
