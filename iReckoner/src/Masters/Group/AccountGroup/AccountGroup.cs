/*
 * Builds a docked tree from the account_group codes in t_code_master, with each code given an
 * empty parent column. Once the tree exists, it calls getLeafNode for every group node and that
 * group's ID, with DtItem already loaded with the t_account_master accounts.
 */
using System.Linq;
using System.Windows.Forms;

namespace iReckoner.Masters.Group.AccountGroup
{
    /// <summary>
    /// Account groups as the menu (1_4_1, 1_4_20) opens them: the tree of the account groups
    /// (AccountGrpTreeGenerator) with each group's accounts under it.
    /// </summary>
    public class AccountGroup : Reckoner.References.ParentReferenceXtraFrom
    {
        TreeView Tree = new TreeView { Dock = DockStyle.Fill };

        public AccountGroup()
        {
            Controls.Add(Tree);
            AccountGrpTreeGenerator Generator = new AccountGrpTreeGenerator(Current.Profile);
            Generator.DtItem = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select AccountId, AccountName, AccountGroupId from t_account_master").Tables[0];
            Generator.buildtree(Tree, Current.NodeService.ExecuteSelectStatement(Current.Profile, "select CodeValue AccountGroupId, '' AccountParGroupId, CodeName AccountGroupName from t_code_master where CodeId = 'account_group'").Tables[0]);
            AddAccounts(Generator, Tree.Nodes);
        }

        static void AddAccounts(AccountGrpTreeGenerator Generator, TreeNodeCollection Nodes)
        {
            // The loop walks a copied list, so nodes that getLeafNode adds are not visited.
            // Children are handled before their parent gets its leaves, so added account nodes
            // never reach the Group cast. Every group node must carry an
            // AccountGrpTreeGenerator.Group in Tag.
            foreach (TreeNode Node in Nodes.Cast<TreeNode>().ToList())
            {
                AddAccounts(Generator, Node.Nodes);
                Generator.getLeafNode(Node, ((AccountGrpTreeGenerator.Group)Node.Tag).ID);
            }
        }
    }
}
