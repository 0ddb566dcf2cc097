/*
 * Builds a WinForms TreeView of item groups from a table of group rows, with helpers that hang
 * item leaves under a group, save and restore expansion state, and select a node by its text.
 * buildtree calls DatasetBind, which puts the distinct ID, parent and name columns, sorted by
 * ItemGroupId, into the static dsStore and fills items with one Group per row. LoadBaseNodes then
 * adds as top nodes the groups whose parent matches the first row's parent, and getChildren nests
 * their descendants by ParentID. getLeafNode reads the item table set through DtItem and is called
 * separately for a chosen node.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Windows.Input;
using Control = System.Windows.Forms.Control;
using DragEventArgs = System.Windows.Forms.DragEventArgs;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

namespace iReckoner.Masters.Group.ItemGroup
{
    class ItemGrpTreeGenerator
    {
        private string p;
        /// <summary>
        /// Static, so it holds whatever the most recent DatasetBind of any instance stored;
        /// LoadBaseNodes reads it right after buildtree has bound, within the same call.
        /// </summary>
        internal static DataSet dsStore;
        static string SqlCmdForTree;
        private string _profileID;
        private string _unitID;
        /// <summary>
        /// Must be set before getLeafNode runs, which reads ItemName, ItemId and itemGroupId from
        /// it and throws if it is null.
        /// </summary>
        public DataTable DtItem
        {
            get { return _dtItem; }
            set { _dtItem = value; }
        }

        /// <summary>
        /// One group row; group nodes carry it in Tag, and getChildren matches a child's ParentID
        /// against its ID by exact string equality.
        /// </summary>
        internal class Group
        {
            public string ID;

            public string ParentID;
            public string NodeText;
            public Group(string ID, string ParentID, string NodeText)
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
                string str = "";
                str = cat.ID;
                return str;
            }
            public static string GetItemParGrpId(Group cat)
            {
                string str = "";
                str = cat.ParentID;
                return str;
            }
            public static string GetItemGrpName(Group cat)
            {
                string str = "";
                str = cat.NodeText;
                return str;
            }
        }
        /// <summary>
        /// Refilled by every DatasetBind in ItemGroupId order, so nodes are added in that order
        /// before tv.Sort reorders them.
        /// </summary>
        internal List<Group> items = new List<Group>();
        /// <summary>
        /// These defaults hold only until LoadBaseNodes overwrites them with the first row's ID and
        /// name.
        /// </summary>
        public string ParentGroupId = "00000000";
        public string ParentGroupName = "Item Group";

        /// <summary>
        /// Only getLeafNode sets this, to 1, and nothing shown resets it, so once any leaf has been
        /// added, every later buildtree returns 1.
        /// </summary>
        int hasAccount=0;
        DataTable _dtItem = null;

        #region Constructor
        public ItemGrpTreeGenerator(string ProfileId)
        {
            _profileID = ProfileId;
        }
        #endregion
        //To get the ItemGroup details
        internal DataSet DatasetBind(DataTable dtsource)
        {
            // The DataSet is static and replaced on every bind; items is per instance and cleared
            // on every bind.
            dsStore = new DataSet();
            DataTable dt = dtsource.Copy();
            DataView myview = dtsource.DefaultView;
            myview.Sort = "ItemGroupId";
            // The view sort also stays on the caller's table. Distinct removes repeated rows: from
            // ("02","01","B"), ("01","00","A"), ("02","01","B"), table1 gets ("01","00","A") then
            // ("02","01","B"), so the root parent is "00".
            dsStore.Tables.Add(myview.ToTable("table1", true, new string[] { "ItemGroupId", "ParItemGroupId", "ItemGroupName" }));
            dsStore.Tables[0].Columns[0].ColumnName = "ItemGroupId";
            dsStore.Tables[0].Columns[1].ColumnName = "ParItemGroupId";
            dsStore.Tables[0].Columns[2].ColumnName = "ItemGroupName";
            items.Clear();
            foreach (DataRow dr in dsStore.Tables[0].Rows)
                items.Add(new Group(dr[0].ToString(), (string)dr[1], (string)dr[2]));
            return dsStore;
        }

        //To Build the TreeView 
        internal int buildtree(TreeView tv, DataTable dtsource)
        {
            try
            {
                // Clearing and binding happen before BeginUpdate; any exception is passed on to the
                // caller after updates are resumed.
                DatasetBind(dtsource);
                tv.Nodes.Clear();
                tv.BeginUpdate();

                LoadBaseNodes(tv);
                
                // Sort reorders every level by the tree's sorter, or alphabetically by text when
                // none is set, so display order follows names rather than IDs.
                tv.Sort();
                tv.ShowNodeToolTips = true;

                tv.Refresh();
            }
            finally
            {
                tv.EndUpdate();
            }

            // Returns the instance flag as it stands; buildtree itself never changes it.
            return hasAccount;
        }

        //To Load the ParentNode of TreeView
        private void LoadBaseNodes(TreeView treeview1)
        {
            string m_ParentNode1 = "";
            // The first row after sorting by ItemGroupId decides the root; an empty table throws
            // here, and buildtree passes the exception on.
            m_ParentNode1 = dsStore.Tables[0].Rows[0]["ParItemGroupId"].ToString();
            // The first row's own parent is the root ID, so the group recorded here is always one
            // of the top nodes.
            ParentGroupId = dsStore.Tables[0].Rows[0]["ItemGroupId"].ToString();
            ParentGroupName = dsStore.Tables[0].Rows[0]["ItemGroupName"].ToString();

            TreeNode tn;
            Group cat;

            foreach (Group child in items)
            {
                cat = child;
                int parentId = string.Compare(cat.ParentID, m_ParentNode1);
                if (parentId == 0)
                    m_ParentNode1 = cat.ParentID;
            }
            foreach (Group child in items)
            {
                cat = child;
                // With root "00", group "01" becomes a top node and "02" nests under it; a group
                // whose parent chain never reaches a top node is not shown.
                if (cat.ParentID == m_ParentNode1)
                {
                    tn = treeview1.Nodes.Add(cat.NodeText);
                    tn.Tag = cat;
                    tn.ImageIndex = 0;
                    // Each level rescans all of items, and the parent links must hold no cycle,
                    // such as a group whose ParentID equals its own ID, or this recursion never
                    // ends.
                    getChildren(tn, treeview1);
                }
            }
        }

        //To get the Child node of TreeView
        private void getChildren(TreeNode node, TreeView treeview1)
        {
            TreeNode child = null;
            Group cat = (Group)node.Tag;

            foreach (Group ch in items)
            {

                if (ch.ParentID == cat.ID)
                {
                    child = node.Nodes.Add(ch.NodeText);
                    child.Tag = ch;
                    // Nested groups are named "Item Group" while top nodes keep an empty Name,
                    // which is what SaveTreeState keys on.
                    child.Name = "Item Group";
                    child.ImageIndex = 1;
                    getChildren(child, treeview1);

                }
            }
        }

        //To get the Leaf node of the tree
        internal void getLeafNode(TreeNode tn, string strId)
        {
            Font LeafFont = new Font("Arial", 8, FontStyle.Italic);
            DataTable dtItems = _dtItem;

            TreeNode c = new TreeNode();

            // Matching uses the row's itemGroupId as a string; a group with no matching rows gets
            // no leaves and leaves the flag unchanged.
            for (int i = 0; i < dtItems.Rows.Count; i++)
            {
                if (strId == dtItems.Rows[i]["itemGroupId"].ToString())
                {
                    c = tn.Nodes.Add(dtItems.Rows[i]["ItemName"].ToString());
                    // A leaf's Tag is the raw group ID value, not a Group, and its Name is the
                    // ItemId set below.
                    c.Tag = dtItems.Rows[i]["itemGroupId"];
                    hasAccount = 1;
                    c.NodeFont = LeafFont;
                    // The parent group node is renamed once for each matching row, which changes
                    // the key SaveTreeState would store for it.
                    tn.Name = "Item Node";
                    c.ImageIndex = 2;

                    c.Name = dtItems.Rows[i]["ItemId"].ToString();
                }
            }
        }

        //To Format the treenode
        private void FormatTreeNode(TreeView Tv, TreeNode tn)
        {
            Font TopNodeFont = new Font("Arial", 8, FontStyle.Regular);
            Font LeafFont = new Font("Arial", 8, FontStyle.Italic);

            if (tn.GetNodeCount(true) > 0)
                tn.NodeFont = TopNodeFont;
            else
                tn.NodeFont = LeafFont;
        }

        //To save the TreeView state
        internal static Dictionary<string, bool> SaveTreeState(TreeView tree)
        {
            Dictionary<string, bool> state = new Dictionary<string, bool>();
            // Only top-level nodes with at least one child are recorded; nested nodes are not
            // visited.
            for (int i = 0; i < tree.Nodes.Count; i++)
            {
                if (tree.Nodes[i].Nodes.Count > 0)
                {
                    // Keyed by Name, and top nodes from LoadBaseNodes get no Name, so two
                    // expandable top nodes share the empty key and the later one's state is kept.
                    state[tree.Nodes[i].Name] = tree.Nodes[i].IsExpanded;
                }
            }
            return state;
        }
        //To Restore the TreeView state 
        internal static void RestoreTreeState(TreeView tree, Dictionary<string, bool> treeState)
        {
            for (int i = 0; i < tree.Nodes.Count; i++)
            {
                // Nodes whose Name is absent keep their current state, and every top node with an
                // empty Name receives the single stored empty-key value.
                if (treeState.ContainsKey(tree.Nodes[i].Name))
                {
                    if (treeState[tree.Nodes[i].Name])
                        tree.Nodes[i].Expand();
                    else
                        tree.Nodes[i].Collapse();
                }
            }

        }
        //To Expand Selected node
        internal static void TreeViewExpandSelectedNode(TreeView tv, string strSelectedNodText)
        {
            foreach (TreeNode treenode in tv.Nodes)
            {
                // Empty or whitespace-only text selects nothing; a null string throws here once
                // the tree has any node.
                if (strSelectedNodText.Trim() != "")
                    ExpandSelectedTreeNode(tv, treenode, strSelectedNodText);
            }
        }
        //To select and expand the node with the given text
        private static void ExpandSelectedTreeNode(TreeView tree, TreeNode tn, string SelectedNodeText)
        {
            // The comparison is exact and case-sensitive against the untrimmed text, and every
            // match is selected in turn, so the last match in depth-first order stays selected.
            if (tn.Text == SelectedNodeText)
            {
                tree.SelectedNode = tn;
                tree.SelectedNode.Expand();
            }

            foreach (TreeNode child in tn.Nodes)
            {
                ExpandSelectedTreeNode(tree, child, SelectedNodeText);
            }
        }
    }

}
