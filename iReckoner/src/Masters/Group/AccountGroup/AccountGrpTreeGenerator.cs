/*
 * Builds a WinForms TreeView of account groups from a table of group id, parent id and name rows,
 * and can later hang account leaves under group nodes. buildtree calls DatasetBind to turn the
 * table into a static DataSet and a list of Group records. LoadBaseNodes then takes the root
 * parent from the first row, and getChildren recurses through the list to attach each group under
 * its parent. getLeafNode is a separate step that needs DtItem set first; it adds the account rows
 * whose group id matches a node. Static helpers save and restore the expansion of top-level nodes
 * and select nodes by exact text.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace iReckoner.Masters.Group.AccountGroup
{
    #region AccountGrp TreeGenerator

    internal class AccountGrpTreeGenerator
    {

        #region Fields

        /// <summary>
        /// Rebuilt by each DatasetBind call; getChildren scans the whole list once per node, so a
        /// build makes about n×n comparisons for n groups.
        /// </summary>
        internal List<Group> items = new List<Group>();
        /// <summary>
        /// LoadBaseNodes overwrites this and ParentGroupName with the id and name of the first row,
        /// so after a build they describe that row rather than these defaults.
        /// </summary>
        public string ParentGroupId = "00000000";
        public string ParentGroupName = "Account Group";
        private int hasAccount = 0;//to differentiate leafnodes without accont
        private string p;
        private DataTable _dtItem = null;
        /// <summary>
        /// Static, so every instance shares one DataSet; a DatasetBind on any instance replaces the
        /// table that LoadBaseNodes on another instance reads.
        /// </summary>
        internal static DataSet dsStore;
        private static string SqlCmdForTree;
        private String _profileID;
        private string _unitID;
        #endregion

        #region Properties
        /// <summary>
        /// Account rows for getLeafNode, which reads AccountGroupId, AccountName and AccountId from
        /// them; it must be set before that call, as getLeafNode uses it without a null check.
        /// </summary>
        public DataTable DtItem
        {
            get { return _dtItem; }
            set { _dtItem = value; }
        }



        #endregion

        #region CONSTRUCTOR
        public AccountGrpTreeGenerator(string ProfileId)
        {
            _profileID = ProfileId;
        }
        #endregion

        #region Datasource For treeview

        /// <summary>
        /// Projects the source onto the three group columns with distinct set to true, so rows that
        /// differ only in other columns collapse into one group. The parent id and name cells are
        /// cast to string, so a DBNull in either throws InvalidCastException, which buildtree
        /// catches.
        /// </summary>
        internal DataSet DatasetBind(DataTable dtsource)
        {
            dsStore = new DataSet();
            DataTable Dt1 = dtsource.Copy();
            DataView dv;
            dv = dtsource.DefaultView;
            dsStore.Tables.Add(dv.ToTable("table1", true, new String[] { "AccountGroupId", "AccountParGroupId", "AccountGroupName" }));
            dsStore.Tables[0].Columns[0].ColumnName = "AccountGroupId";
            dsStore.Tables[0].Columns[1].ColumnName = "AccountParGroupId";
            dsStore.Tables[0].Columns[2].ColumnName = "AccountGroupName";

            // Clearing first keeps groups from an earlier build from being attached a second time.
            items.Clear();
            foreach (DataRow ChildRow in dsStore.Tables[0].Rows)
                items.Add(new Group(ChildRow[0].ToString(), (string)ChildRow[1], (string)ChildRow[2]));
            return dsStore;
        }

        #endregion

        #region Construct Tree From Item Group
        /// <summary>
        /// Builds the account group tree
        /// </summary>
        /// <returns>integer for accounts existence</returns>
        internal int buildtree(TreeView tv, DataTable dtsource)
        {
            try
            {
                DatasetBind(dtsource);//datasource for tree

                tv.Nodes.Clear();
                tv.BeginUpdate();
                LoadBaseNodes(tv);
                // Sorting after loading orders siblings at every level by node text, so the row
                // order of the table does not show in the tree.
                tv.Sort();
                tv.ShowNodeToolTips = true;
                tv.EndUpdate();
                tv.Refresh();
            }
            catch (Exception)
            {
                tv.EndUpdate();
            }
            // hasAccount is only ever set to 1, by getLeafNode, and nothing here resets it. An
            // exception inside the try (an empty table) resumes updates, and the tree keeps what was built.
            return hasAccount;
        }

        #endregion

        #region AccountGroup Tree

        /// <summary>
        /// Only groups whose parent id equals the first row's parent id become top-level nodes, so
        /// the table must list a top-level group first. For rows (A, 00, Assets) and (B, A, Cash)
        /// the root parent is 00, so Assets is a top node and Cash is its child; with Cash first,
        /// the root parent would be A and only Cash would show.
        /// </summary>
        private void LoadBaseNodes(TreeView treeview1)
        {

            string sTemparGrpId = "";
            sTemparGrpId = dsStore.Tables[0].Rows[0]["AccountParGroupId"].ToString();
            ParentGroupId = dsStore.Tables[0].Rows[0]["AccountGroupId"].ToString();
            ParentGroupName = dsStore.Tables[0].Rows[0]["AccountGroupName"].ToString();
            foreach (Group g in items)
            {
                if (string.Compare(g.ParentID, sTemparGrpId) == 0)
                    sTemparGrpId = g.ParentID;
            }
            TreeNode continent;
            foreach (Group g in items)
            {

                if (g.ParentID == sTemparGrpId)
                {
                    // Top-level nodes get image 0 but no Name, unlike the deeper group nodes.
                    continent = treeview1.Nodes.Add(g.NodeText);
                    continent.Tag = g;
                    continent.ImageIndex = 0;//filled node image is for root node
                    getChildren(continent, treeview1);
                }


            }
        }

        /// <summary>
        /// Depth-first recursion; the parent links must contain no cycle, or the recursion never
        /// ends and the stack overflows. A group whose parent chain does not reach a top-level
        /// group is never added.
        /// </summary>
        private void getChildren(TreeNode node, TreeView treeview1)
        {
            TreeNode lastnode = null;
            Group continent = (Group)node.Tag;

            foreach (Group g in items)
            {
                // IDs are compared as stored, exact and case-sensitive; Group trims only NodeText.
                if (g.ParentID == continent.ID)
                {
                    lastnode = node.Nodes.Add(g.NodeText);
                    lastnode.Tag = g;
                    lastnode.Name = "Account Group";
                    lastnode.ImageIndex = 1;//half filled for group nodes
                    getChildren(lastnode, treeview1);
                }
            }
        }

        #endregion

        #region . Load Leaf Nodes .

        /// <summary>
        /// Adds one italic child for each DtItem row whose AccountGroupId text equals strId, so a
        /// group with no matching account gets no children and hasAccount stays as it was. Calling
        /// it twice for the same node adds the accounts twice.
        /// </summary>
        internal void getLeafNode(TreeNode tn, string strId)
        {
            Font newFont = new Font("Arial", 8, FontStyle.Italic);
            DataTable dtNodeLeafs = _dtItem;
            TreeNode TreeNode = new TreeNode();
            for (int j = 0; j < dtNodeLeafs.Rows.Count; j++)
            {
                if (strId == dtNodeLeafs.Rows[j]["AccountGroupId"].ToString())
                {
                    TreeNode = tn.Nodes.Add(dtNodeLeafs.Rows[j]["AccountName"].ToString());
                    // A leaf's Tag holds the raw group id cell, not a Group, so code reading Tag
                    // must check its type before casting to Group.
                    TreeNode.Tag = dtNodeLeafs.Rows[j]["AccountGroupId"];
                    hasAccount = 1;
                    TreeNode.NodeFont = newFont;
                    // The group node's Name changes only when at least one account matched.
                    tn.Name = "Account Node";
                    TreeNode.ImageIndex = 2;//empty node image is for leaf node
                    // The leaf's Name carries the AccountId, so the account can be found from the
                    // node by Name.
                    TreeNode.Name = dtNodeLeafs.Rows[j]["AccountId"].ToString();
                }
            }
        }

        #endregion

        #region FormatTree Nodes

        private void FormatTreeNode(TreeView Tv, TreeNode tn)
        {
            Font regular = new Font("Arial", 8, FontStyle.Regular);
            Font italic = new Font("Arial", 8, FontStyle.Italic);

            // GetNodeCount(true) counts all descendants, so any node with a child gets the regular
            // font and every childless node gets italic.
            if (tn.GetNodeCount(true) > 0)
                tn.NodeFont = regular;
            else
                tn.NodeFont = italic;
        }
        #endregion

        #region TreeView Expand and Collapse State
        /// <summary>
        /// Only top-level nodes that have children are recorded, keyed by Name. Two such nodes with
        /// the same Name share one entry, holding the later node's state.
        /// </summary>
        internal static Dictionary<string, bool> SaveTreeState(TreeView tree)
        {
            Dictionary<string, bool> treeState = new Dictionary<string, bool>();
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
        /// Nodes whose Name is not in the dictionary keep their current state, and nodes below the
        /// top level are never touched.
        /// </summary>
        internal static void RestoreTreeState(TreeView tree, Dictionary<string, bool> treeState)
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
        #endregion

        #region Tree NOde Selection

        internal static void TreeViewExpandSelectedNode(TreeView tv, string strSelectedNodText)
        {
            foreach (TreeNode tnMain in tv.Nodes)
            {
                // Blank or whitespace-only text skips the search, but the match below compares the
                // untrimmed text exactly, so surrounding spaces prevent a match. Null text throws
                // here when the tree has any top-level node.
                if (strSelectedNodText.Trim() != "")
                    ExpandSelectedTreeNode(tv, tnMain, strSelectedNodText);
            }
        }
        private static void ExpandSelectedTreeNode(TreeView tree, TreeNode tn, string SelectedNodeText)
        {
            if (tn.Text == SelectedNodeText)
            {
                // Every node with matching text is selected and expanded in depth-first order, so
                // the last match stays selected.
                tree.SelectedNode = tn;
                tree.SelectedNode.Expand();
            }
            foreach (TreeNode t in tn.Nodes)
            {
                ExpandSelectedTreeNode(tree, t, SelectedNodeText);
            }
        }

        #endregion

        #region Group

        /// <summary>
        /// for account group nodes
        /// </summary>
        internal class Group
        {
            public string ID;
            public string ParentID;
            public string NodeText;

            /// <summary>
            /// @Constructor for account group
            /// </summary>
            /// <param name="ID">node ID</param>
            /// <param name="ParentID">Parent node ID</param>
            /// <param name="NodeText">Group node text</param>
            public Group(string ID, string ParentID, string NodeText)
            {
                this.ID = ID;
                this.ParentID = ParentID;
                // Only the display text is trimmed; ID and ParentID keep any padding, and
                // getChildren compares them as they are.
                this.NodeText = NodeText.Trim();
            }

            /// <summary>
            /// Gets the node text
            /// </summary>
            /// <returns>group node text</returns>
            public override string ToString()
            {
                return NodeText;
            }

            /// <summary>
            /// Gets account  group node id
            /// </summary>
            /// <param name="cat"></param>
            /// <returns></returns>
            public static string GetItemGrpId(Group cat)
            {
                // Each of these static getters returns one field of the given Group; a null
                // argument throws NullReferenceException.
                string strAccGrpId = "";
                strAccGrpId = cat.ID;
                return strAccGrpId;
            }

            /// <summary>
            /// Gets account  group node parent id
            /// </summary>
            /// <param name="cat"></param>
            /// <returns></returns>
            public static string GetItemParGrpId(Group cat)
            {
                string strAccParGrpId = "";
                strAccParGrpId = cat.ParentID;
                return strAccParGrpId;
            }

            /// <summary>
            /// Gets account  group node text
            /// </summary>
            /// <param name="cat"></param>
            /// <returns></returns>
            public static string GetItemGrpName(Group cat)
            {
                string strGrpName = "";
                strGrpName = cat.NodeText;
                return strGrpName;
            }
        }

        #endregion

    }
    #endregion
}
