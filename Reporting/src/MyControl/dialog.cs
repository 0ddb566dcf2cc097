using System.Drawing;
using System.Windows.Forms;

namespace Reporting.MyControl
{
    /// <summary>
    /// A modal window to edit a longer text (e.g. a report's help); the caller reads richTextBox1
    /// after it closes.
    /// </summary>
    public class dialog : Form
    {
        public RichTextBox richTextBox1 = new RichTextBox();

        public dialog(string text)
        {
            Text = "BIS";
            ClientSize = new Size(480, 320);
            StartPosition = FormStartPosition.CenterParent;
            richTextBox1.Dock = DockStyle.Fill;
            richTextBox1.Text = text;
            Controls.Add(richTextBox1);
        }
    }

    /// <summary>
    /// A control that shows a box (AnchorSize) and, on a click, drops down its content on the
    /// given side.
    /// </summary>
    public class DropDownControl : UserControl
    {
        public enum eDockSide { Left, Right }

        ToolStripDropDown dropDown = new ToolStripDropDown();
        Label box = new Label();

        public DropDownControl()
        {
            box.Dock = DockStyle.Fill;
            box.BorderStyle = BorderStyle.FixedSingle;
            box.Click += (s, e) => ShowDropDown();
            Controls.Add(box);
        }

        public Size AnchorSize { get { return Size; } set { Size = value; } }

        public eDockSide DockSide { get; set; }

        public override string Text { get { return box.Text; } set { box.Text = value; } }

        /// <summary>The control shown when the box is clicked.</summary>
        protected Control DropDownContent { get; set; }

        void ShowDropDown()
        {
            if (DropDownContent == null) return;
            dropDown.Items.Clear();
            dropDown.Items.Add(new ToolStripControlHost(DropDownContent) { AutoSize = false, Size = new Size(System.Math.Max(Width, 180), 160) });
            dropDown.Show(this, DockSide == eDockSide.Left ? new Point(0, Height) : new Point(Width, Height));
        }
    }

    /// <summary>
    /// A drop-down list of check boxes (e.g. the chart's series to show).
    /// </summary>
    public class FilterControl : DropDownControl
    {
        public CheckedListBox chkBox = new CheckedListBox();

        public FilterControl()
        {
            chkBox.CheckOnClick = true;
            DropDownContent = chkBox;
        }
    }
}

namespace Reporting
{
    /// <summary>
    /// Base of the BIS screens in this namespace (report definition, data screen).
    /// </summary>
    public class MyForm : Reckoner.Common.MyForm
    {
        public delegate string ColorDelegate(string str);
        public delegate void SaveExcelDelegate();
        public delegate void ResizeRpt_Delegate();
        public delegate void RefreshRpt_Delegate();
        public delegate void PrintRpt_Delegate();
        public delegate void Help_Delegate();
        public delegate void SaveLocalDelegate();
        public delegate void Mail_Delegate();
        public delegate void Export_Delegate(Reporting.MyControl.ExportType exp_typ);

        /// <summary>The screen's toolbar actions; the main window's toolbar calls them.</summary>
        public ColorDelegate Color_del;
        public SaveExcelDelegate SaveExl_del;
        public ResizeRpt_Delegate Resize_rpt;
        public RefreshRpt_Delegate Refresh_rpt;
        public PrintRpt_Delegate Print_rpt;
        public Help_Delegate Help_del;
        public SaveLocalDelegate SaveLocal_del;
        public Mail_Delegate Mail_del;
        public Export_Delegate Export_del;
    }
}
