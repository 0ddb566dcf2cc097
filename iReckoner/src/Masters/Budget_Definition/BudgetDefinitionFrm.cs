/*
 * Construction first raises a "Functionality is not available" error box, then initializes the
 * empty form as usual.
 */
using System.Windows.Forms;
using Reckoner.References;

namespace iReckoner.Masters.Budget_Definition
{
    public partial class BudgetDefinitionFrm : ParentReferenceXtraFrom
    {
        public BudgetDefinitionFrm()
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Functionality is not available", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            InitializeComponent();
        }
    }
}
