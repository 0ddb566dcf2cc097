/*
 * Builds a WinForms tree of cost-centre groups from a table of group rows, and offers helpers that
 * hang cost-centre leaves under a group node, save and restore the expansion of root nodes, and
 * select nodes by their text. buildtree calls DatasetBind, which puts the distinct id, parent-id
 * and name rows into the static dsStore and the items list; LoadBaseNodes then adds the root
 * nodes, and getChildren adds their descendants recursively. LoadBaseNodes reads both dsStore and
 * items, so DatasetBind must run first. getLeafNode reads DtItem, which callers must set
 * beforehand. dsStore is static, so every instance shares the last bound copy.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace iReckoner.Masters.Group.CostCenter
{
    class CostCenterGrpTreeGenerator
    {
        
        /// <summary>
        /// One group entry; each tree node built stores it in Tag, and ToString returns the trimmed
        /// name.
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
                // A null name throws NullReferenceException here; ID and ParentID are stored
                // untrimmed.
                this.NodeText = NodeText.Trim();
            }

            public override string ToString()
            {
                return NodeText;
            }

            public static string GetItemGrpId(Group cat)
            {
                string strId = "";
                strId = cat.ID;
                return strId;
            }

            public static string GetItemParGrpId(Group cat)
            {
                string strId = "";
                strId = cat.ParentID;
                return strId;
            }

            public static string GetItemGrpName(Group cat)
            {
                string strId = "";
                strId = cat.NodeText;
                return strId;
            }
        }


        /// <summary>
        /// Cleared and refilled by each DatasetBind; every getChildren call scans all of it, so
        /// building grows quadratically with the number of groups.
        /// </summary>
        internal List<Group> items = new List<Group>();
        /// <summary>
        /// Defaults only; LoadBaseNodes overwrites both from the first sorted row.
        /// </summary>
        public string ParentGroupId = "00000000";
        public string ParentGroupName = "CostCenter Group";
        /// <summary>
        /// Set to 1 by getLeafNode once it adds any leaf and never reset in this class; buildtree
        /// returns it.
        /// </summary>
        int hasAccount = 0;
        DataTable _dtItem = null;

        public DataTable DtItem
        {
            get { return _dtItem; }
            set { _dtItem = value; }
        }

        internal static DataSet dsStore;
        string p;
        private static String SqlCmdForTree;

        public CostCenterGrpTreeGenerator(string ProfileId)
        {
            _profileID = ProfileId;
        }
       
        string _profileID;
        string _unitID;
        internal DataSet DatasetBind(DataTable dtsource)
        {
            dsStore = new DataSet();
            DataTable dtTemp = dtsource.Copy();
            DataView dv = dtsource.DefaultView;
            dv.Sort = "CostCentreGroupId";
            // Passing true drops rows that repeat all three columns, and the sort makes row 0 the
            // first group id in sort order, which LoadBaseNodes relies on.
            dsStore.Tables.Add(dv.ToTable("table1", true, new string[]{ "CostCentreGroupId","CostCentrePerGroupId", "CostCentreGroupName" }));

            dsStore.Tables[0].Columns[0].ColumnName = "CostCentreGroupId";
            dsStore.Tables[0].Columns[1].ColumnName = "CostCentrePerGroupId";
            dsStore.Tables[0].Columns[2].ColumnName = "CostCentreGroupName";
            items.Clear();
            foreach (DataRow row in dsStore.Tables[0].Rows)
                items.Add(new Group(row[0].ToString(), (string)row[1], (string)row[2]));

            return dsStore;
        }
        internal int buildtree( TreeView tv,DataTable dtsource)
        {
            try
            {
                // An empty table makes LoadBaseNodes throw on Rows[0]; every exception lands in
                // the catch, which only ends the update, leaving the tree unchanged if binding
                // failed or cleared or partly filled otherwise.
                DatasetBind(dtsource);
                tv.Nodes.Clear();
                tv.BeginUpdate();
                LoadBaseNodes(tv);
                // Sorts the nodes by text at every level, replacing the order of items.
                tv.Sort();
                tv.ShowNodeToolTips = true;
                tv.EndUpdate();
                tv.Refresh();
            }
            catch (Exception)
            {
                tv.EndUpdate();
            }
            return hasAccount;
        }

        private void LoadBaseNodes(TreeView treeview1)
        {
            string parentId = "";
            TreeNode newNode;
            parentId = dsStore.Tables[0].Rows[0]["CostCentrePerGroupId"].ToString();
            ParentGroupId = dsStore.Tables[0].Rows[0]["CostCentreGroupId"].ToString();
            ParentGroupName = dsStore.Tables[0].Rows[0]["CostCentreGroupName"].ToString();
            foreach (Group g in items)
            {
                if (string.Compare(g.ParentID, parentId) == 0)
                    parentId = (g.ParentID);
            }

            // Root nodes are the groups sharing the first row's parent id; for rows (01,00,A),
            // (02,00,B) and (03,01,C), A and B become roots and C goes under A.
            foreach (Group g in items)
            {
                if (g.ParentID == parentId)
                {
                    newNode = treeview1.Nodes.Add(g.NodeText);
                    newNode.Tag = g;
                    newNode.ImageIndex = 0;
                    getChildren(newNode, treeview1);
                }
            }
        }

        void getChildren(TreeNode node, TreeView treeview1)
        {
            TreeNode childnode = null;
            Group nodeCat = (Group)node.Tag;
            foreach (Group g in items)
            {
                // Ids are compared as exact strings, so padding or case differences break the
                // link. A group whose ParentID equals its own ID, or any cycle, recurses without
                // end.
                if (g.ParentID == nodeCat.ID)
                {
                    childnode = node.Nodes.Add(g.NodeText);
                    childnode.Tag = g;
                    childnode.Name = "CostCenter Group";      
                    childnode.ImageIndex = 1;
                    getChildren(childnode,treeview1);
                }
            }
        }

        /// <summary>
        /// Adds each DtItem row whose Group1 equals strId as an italic child of tn, with the
        /// cost-centre name as text, CostCentreId as Name and Group1 as Tag. A null DtItem throws.
        /// </summary>
        internal void getLeafNode(TreeNode tn, string strId)
        {
            Font ft = new Font("Arial", 8, FontStyle.Italic);
            DataTable dt = _dtItem;
            
            TreeNode tnchild = new TreeNode();
            for (int d = 0; d < dt.Rows.Count; d++)
            {
                if (strId == dt.Rows[d]["Group1"].ToString())
                {
                    tnchild = tn.Nodes.Add(dt.Rows[d]["CostCentreName"].ToString());
                    tnchild.Tag = dt.Rows[d]["Group1"];
                    hasAccount =1;
                    tnchild.NodeFont = ft;
                    tn.Name = "CostCenter Node";  
                    tnchild.ImageIndex = 2;
                    tnchild.Name = dt.Rows[d]["CostCentreId"].ToString();
                }
            }
        }

        /// <summary>
        /// Uses the regular font for nodes that have any descendants and italic for nodes without
        /// them.
        /// </summary>
        private void FormatTreeNode(TreeView Tv, TreeNode tn)
        {
            Font ft = new Font("Arial", 8, FontStyle.Regular);
            Font ftit = new Font("Arial", 8, FontStyle.Italic);

            if (tn.GetNodeCount(true) > 0)
                tn.NodeFont = ft;
            else
                tn.NodeFont = ftit;
        }


        /// <summary>
        /// to save the treeview state to a dictionary
        /// </summary>
        /// <returns>treeview state dictionary</returns>
        internal static Dictionary<string, bool> SaveTreeState(TreeView tree)
        {
            Dictionary<string, bool> treeState = new Dictionary<string, bool>();
            // Only top-level nodes that have children are recorded, keyed by Name, so the
            // expansion of deeper nodes is not kept.
            for (int i = 0; i < tree.Nodes.Count; i++)
            {
                if (tree.Nodes[i].Nodes.Count > 0)
                {
                    // Root nodes sharing a Name share one entry; the last one recorded wins.
                    treeState[tree.Nodes[i].Name] = tree.Nodes[i].IsExpanded;
                }
            }
            return treeState;
        }

        /// <summary>
        /// reinstate a treeview state from a dictionary
        /// </summary>
        internal static void RestoreTreeState(TreeView tree, Dictionary<string, bool> treeState)
        {
            for (int i = 0; i < tree.Nodes.Count; i++)
            {
                // Root nodes whose Name has no entry are left as they are.
                if (treeState.ContainsKey(tree.Nodes[i].Name))
                {
                    if (treeState[tree.Nodes[i].Name])
                        tree.Nodes[i].Expand();
                    else
                        tree.Nodes[i].Collapse();
                }
            }
        }

        /// <summary>
        /// Blank or whitespace text skips the search. The text is compared untrimmed in
        /// ExpandSelectedTreeNode.
        /// </summary>
        internal static void TreeViewExpandSelectedNode(TreeView tv, string strSelectedNodText)
        {
            foreach (TreeNode ptn in tv.Nodes)
            {
                if (strSelectedNodText.Trim() != "")
                    ExpandSelectedTreeNode(tv, ptn, strSelectedNodText);
            }

        }

        private static void ExpandSelectedTreeNode(TreeView tree, TreeNode tn, string SelectedNodeText)
        {
            // Each match is selected in turn, so the last match in depth-first order stays
            // selected.
            if (tn.Text == SelectedNodeText)
            {
                tree.SelectedNode = tn;
                tree.SelectedNode.Expand();
            }
            foreach (TreeNode ptn in tn.Nodes)
            {
                ExpandSelectedTreeNode(tree, ptn, SelectedNodeText);
            }
        }

    }



}
