/*
 * Shows a "Functionality is not available" error box on construction, then still builds the empty
 * form and returns the instance.
 */
using Reckoner.References;
using System.Windows.Forms;

namespace iReckoner.Masters.Budget_Account
{
    public partial class BudgetAccount : ParentReferenceXtraFrom
    {
        public BudgetAccount()
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            InitializeComponent();
        }
    }
}
