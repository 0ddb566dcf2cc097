/*
 * Builds a WinForms TreeView of party groups from a table of group id, parent id and name rows,
 * and adds party entries under group nodes on request. buildtree calls DatasetBind, which fills
 * the static dsStore with distinct rows sorted by group id and refills the instance list items.
 * LoadBaseNodes then takes the first row's parent id as the root key, and getChildren recursively
 * attaches every group whose ParentID equals a node's ID. getLeafNode reads the separately set
 * DtItem table and records in hasAccount that a party was added. Static helpers save and restore
 * top-level expansion and select nodes by their text.
 */
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace iReckoner.Masters.Group.PartyGroup
{
    class PartyGrpTreeGenerator
    {
        string p;
        /// <summary>
        /// Static and replaced on every DatasetBind, so all instances see the most recent bind;
        /// LoadBaseNodes reads its first row.
        /// </summary>
        internal static DataSet dsStore;
        internal List<Group> items = new List<Group>();
        /// <summary>
        /// Defaults until LoadBaseNodes overwrites both this and ParentGroupName with the first
        /// sorted row's id and name.
        /// </summary>
        public String ParentGroupId = "00000000";
        public String ParentGroupName = "Account Group";
        private static String SqlCmdForTree;
        private String _profileID;
        private String _unitID;
        private Int32 hasAccount = 0;
        /// <summary>
        /// Party rows read by getLeafNode, which needs PartyGroupId, PartyName and PartyId columns;
        /// it must be set before that call or getLeafNode throws on null.
        /// </summary>
        private DataTable _dtItem = null;
        public DataTable DtItem
        {
            get { return _dtItem; }
            set { _dtItem = value; }
        }
        public PartyGrpTreeGenerator(String ProfileId)
        {
            _profileID = ProfileId;
        }


        internal DataSet DatasetBind(DataTable dtsource)
        {
            dsStore = new DataSet();
            DataTable dtable = dtsource.Copy();
            DataView dataView = dtsource.DefaultView;
            // Sorting the source's DefaultView also leaves that sort on the caller's table; it
            // puts the lowest PartyGroupId first, which LoadBaseNodes uses to pick the root.
            dataView.Sort = "PartyGroupId";
             // Passing true keeps only distinct combinations of the three columns, so repeated
             // group rows yield a single Group.
             dsStore.Tables.Add(dataView.ToTable("table1", true, "PartyGroupId", "ParPartyGroupId", "PartyGroupName"));
            dsStore.Tables[0].Columns[0].ColumnName = "PartyGroupId";

            dsStore.Tables[0].Columns[1].ColumnName = "ParPartyGroupId";

            dsStore.Tables[0].Columns[2].ColumnName = "PartyGroupName";
            // items is an instance list, so it is cleared before each bind.
            items.Clear();
            foreach (DataRow dr in dsStore.Tables[0].Rows)
            {
                // A DBNull parent id or name fails the String cast and throws, which buildtree
                // swallows; ids are kept untrimmed, so matching ParentID to ID is exact.
                items.Add(new Group(dr[0].ToString(),
                        (String)dr[1],
                        (String)dr[2]));
            }

            return dsStore;
        }

        /// <summary>
        /// Returns 1 only if getLeafNode added at least one account since this instance was
        /// created; the flag is never reset, so reuse keeps reporting 1. Any exception, such as an
        /// empty source table, resumes updates, and the tree keeps what was built.
        /// </summary>
        internal int buildtree(TreeView tv, DataTable dtsource)
        {
            try
            {
                DatasetBind(dtsource);
                tv.Nodes.Clear();
                tv.BeginUpdate();
                LoadBaseNodes(tv);
                tv.Sort();
                tv.ShowNodeToolTips = true;
                tv.EndUpdate();
                tv.Refresh();

            }
            catch (Exception) { tv.EndUpdate(); }
            return hasAccount;
        }

        private void LoadBaseNodes(TreeView treeview1)
        {
            String _searchstring = "";
            // With rows 001 (parent 000) and 002 (parent 001), the key is 000 and every group
            // whose ParentID is 000 becomes a top-level node; an empty table throws here.
            _searchstring = dsStore.Tables[0].Rows[0]["ParPartyGroupId"].ToString();
            ParentGroupId = dsStore.Tables[0].Rows[0]["PartyGroupId"].ToString();
            ParentGroupName = dsStore.Tables[0].Rows[0]["PartyGroupName"].ToString();
            foreach (Group gp in items)
            {
                Group t = gp;
                int found = String.Compare(t.ParentID, _searchstring);
                if (found == 0)
                {
                    _searchstring = t.ParentID;
                }
            }
            TreeNode tn;
            foreach (Group group in items)
            {
                Group j = group;
                if (j.ParentID == _searchstring)
                {
                    // Top-level nodes get ImageIndex 0 and no Name, unlike the nested group nodes.
                    tn = treeview1.Nodes.Add(j.NodeText);
                    tn.Tag = j;
                    tn.ImageIndex = 0;
                    getChildren(tn, treeview1);
                }
            }
        }
        private void getChildren(TreeNode node, TreeView treeview1)
        {
            TreeNode gn = null;
            Group t = (Group)node.Tag;
            foreach (Group g in items)
            {
                // Every node rescans the whole list, so building grows with the square of the
                // group count; a group that is its own ancestor recurses without end.
                if (g.ParentID == t.ID)
                {
                    gn = node.Nodes.Add(g.NodeText);
                    gn.Tag = g;
                    gn.Name = "Party Group";
                    gn.ImageIndex = 1;
                    getChildren(gn, treeview1);
                }

            }
        }
        internal void getLeafNode(TreeNode tn, String strId)
        {
            // One italic font is shared by all leaves added in this call.
            Font font = new Font("Arial", 8, FontStyle.Italic);
            DataTable dt = _dtItem;
            TreeNode gn = new TreeNode();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Compared as strings, so strId must equal the stored group id exactly, including
                // any padding.
                if (strId == dt.Rows[i]["PartyGroupId"].ToString())
                {
                    gn = tn.Nodes.Add(dt.Rows[i]["PartyName"].ToString());
                    // A leaf's Tag holds the group id value rather than a Group, and its Name
                    // holds the PartyId, so code reading Tag sees different types for group and
                    // party nodes.
                    gn.Tag = dt.Rows[i]["PartyGroupId"];
                    hasAccount = 1;
                    gn.NodeFont = font;
                    // Marks the parent group node, not the leaf, once it gets at least one party.
                    tn.Name = "Party Node";
                    gn.ImageIndex = 2;
                    gn.Name = dt.Rows[i]["PartyId"].ToString();
                }
            }
        }
        private void FormatTreeNode(TreeView Tv, TreeNode tn)
        {
            Font nodeFontRegular = new Font("Arial", 8, FontStyle.Regular);
            Font nodeFont = new Font("Arial", 8, FontStyle.Italic);
            // Counting all descendants, a node with any child gets the regular font and a
            // childless node italic.
            if (tn.GetNodeCount(true) > 0)
                tn.NodeFont = nodeFontRegular;
            else
                tn.NodeFont = nodeFont;

        }
        /// <summary>
        /// Only top-level nodes with children are recorded, keyed by Name; a later node with the
        /// same Name overwrites an earlier one.
        /// </summary>
        internal static Dictionary<String, Boolean> SaveTreeState(TreeView tree)
        {
            Dictionary<String, Boolean> treeState = new Dictionary<String, Boolean>();
            for (int i = 0; i < tree.Nodes.Count; i++)
            {
                if (tree.Nodes[i].Nodes.Count > 0)
                {
                    treeState[tree.Nodes[i].Name] = tree.Nodes[i].IsExpanded;
                }
            }
            return treeState;
        }
        /// <summary>
        /// Only top-level nodes whose Name was saved are touched; deeper nodes and unknown names
        /// keep their current state.
        /// </summary>
        internal static void RestoreTreeState(TreeView tree, Dictionary<String, Boolean> treeState)
        {
            for (int i = 0; i < tree.Nodes.Count; i++)
            {
                if (treeState.ContainsKey(tree.Nodes[i].Name))
                {
                    if (treeState[tree.Nodes[i].Name])
                        tree.Nodes[i].Expand();
                    else
                        tree.Nodes[i].Collapse();
                }
            }
        }

        internal static void TreeViewExpandSelectedNode(TreeView tv, string strSelectedNodText)
        {
            foreach (TreeNode tn in tv.Nodes)
            { if (strSelectedNodText.Trim()!=string.Empty) ExpandSelectedTreeNode(tv, tn, strSelectedNodText); }
        }
        /// <summary>
        /// Depth-first; every node whose Text equals the given text exactly is selected and
        /// expanded, so the last match in traversal order stays selected.
        /// </summary>
        private static void ExpandSelectedTreeNode(TreeView tree, TreeNode tn, string SelectedNodeText)
        {
            if (tn.Text == SelectedNodeText)
            {
                tree.SelectedNode = tn;
                tree.SelectedNode.Expand();
            }
            foreach (TreeNode node in tn.Nodes)
            {
                ExpandSelectedTreeNode(tree, node, SelectedNodeText);
            }
        }

        internal class Group
        {
            public String ID;
            public String ParentID;
            public String NodeText;
            /// <summary>
            /// Only NodeText is trimmed; a null NodeText throws here.
            /// </summary>
            public Group(String ID, String ParentID, String NodeText)
            {
                this.ID = ID;
                this.ParentID = ParentID;
                this.NodeText = NodeText.Trim();
            }
            public override string ToString()
            {
                return this.NodeText;
            }
            public static string GetItemGrpId(Group cat)
            {
                string result = "";
                result = cat.ID;
                return result;
            }
            public static string GetItemParGrpId(Group cat)
            {
                string result = "";
                result = cat.ParentID;
                return result;
            }
            public static string GetItemGrpName(Group cat)
            {
                string result = "";
                result = cat.NodeText;
                return result;
            }
        }
    }
}
