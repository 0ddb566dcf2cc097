using System.Windows.Forms;

namespace Reporting.DashBoard
{
    /// <summary>
    /// A tab of the BIS dashboard: one module; its items flow in LayoutPanel.
    /// </summary>
    public class DashBoardTabPage : DevExpress.XtraTab.XtraTabPage
    {
        public DashBoardTabPage()
        {
            LayoutPanel = new FlowLayoutPanel();
            LayoutPanel.Dock = DockStyle.Fill;
            LayoutPanel.AutoScroll = true;
            Controls.Add(LayoutPanel);
        }

        public FlowLayoutPanel LayoutPanel { get; private set; }
    }
}
