using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Reporting.MyControl
{
    /// <summary>
    /// A Yes / No / Delete question window: lblMessage holds the question, Result the answer
    /// ("Y", "N" or "D"; "N" when closed).
    /// </summary>
    public class YND_dialog : Form
    {
        public Label lblMessage = new Label();
        public string Result = "N";

        public YND_dialog()
        {
            ClientSize = new Size(360, 110);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            lblMessage.Bounds = new Rectangle(10, 10, 340, 50);
            Controls.Add(lblMessage);
            string[,] buttons = { { "Yes", "Y" }, { "No", "N" }, { "Delete", "D" } };
            for (int i = 0; i < 3; i++)
            {
                Button b = new Button();
                b.Text = buttons[i, 0];
                b.Tag = buttons[i, 1];
                b.Bounds = new Rectangle(100 + i * 85, 72, 75, 25);
                b.Click += (s, e) => { Result = (string)((Button)s).Tag; Close(); };
                Controls.Add(b);
            }
        }
    }
}

namespace Reporting
{
    /// <summary>
    /// A panel filled with a vertical gradient from ColorA to ColorB (the theme's panel colours).
    /// </summary>
    public class GradientPanel : Panel
    {
        public Color ColorA { get; set; } = Color.White;
        public Color ColorB { get; set; } = Color.LightSteelBlue;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Width <= 0 || Height <= 0) return;
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, ColorA, ColorB, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, ClientRectangle);
        }
    }

    /// <summary>
    /// The filter of one cube hierarchy: a drop-down tree of its members (the same control as R3's).
    /// </summary>
    public class UscHirerchyDropDown : Reporting.R3.ReportViewer.UscHirerchyDropDown
    {
        public UscHirerchyDropDown(string EntitiyId, string name, DataTable source, string parent_field, string key_field, string display_field, bool multiple_select)
            : base(EntitiyId, name, source, parent_field, key_field, display_field, multiple_select)
        {
        }
    }

    /// <summary>
    /// The plain MDX result grid: the "MdxTable" of a result in a grid, with column totals
    /// (Cols_Total, '/'-separated column numbers), export to a file and a saved column layout
    /// per report (template) in the working folder.
    /// </summary>
    public class UscMDXDataGrid : UserControl
    {
        public DataGridView dataGridView1 = new DataGridView();
        DataSet data;

        public UscMDXDataGrid(DataSet ds)
        {
            data = ds;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            Controls.Add(dataGridView1);
            resetGrid();
            dataGridView1.ColumnWidthChanged += (s, e) => isEdited = true;
            dataGridView1.ColumnDisplayIndexChanged += (s, e) => isEdited = true;
        }

        /// <summary>True once the user has changed the columns (their widths or order).</summary>
        public bool isEdited { get; set; }

        public string Cols_Total { get; set; }

        public void resetGrid()
        {
            dataGridView1.DataSource = data != null && data.Tables.Contains("MdxTable") ? data.Tables["MdxTable"] : (data != null && data.Tables.Count > 0 ? data.Tables[0] : null);
            dataGridView1.BackgroundColor = ThemesColor.PanelColor1;
        }

        static string TemplateFile(string id) { return System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, id + ".xml"); }

        public bool isTemplateExist(string id) { return System.IO.File.Exists(TemplateFile(id)); }

        public void SaveTemplate(string id)
        {
            DataTable t = new DataTable("Columns");
            t.Columns.Add("Name"); t.Columns.Add("Width", typeof(int)); t.Columns.Add("Index", typeof(int));
            foreach (DataGridViewColumn c in dataGridView1.Columns) t.Rows.Add(c.Name, c.Width, c.DisplayIndex);
            t.WriteXml(TemplateFile(id), XmlWriteMode.WriteSchema);
        }

        public void LoadTemplate(string id)
        {
            if (!isTemplateExist(id)) return;
            DataTable t = new DataTable();
            t.ReadXml(TemplateFile(id));
            foreach (DataRow r in t.Rows)
                if (dataGridView1.Columns.Contains((string)r["Name"]))
                {
                    dataGridView1.Columns[(string)r["Name"]].Width = (int)r["Width"];
                    dataGridView1.Columns[(string)r["Name"]].DisplayIndex = (int)r["Index"];
                }
        }

        public void DelTemplate(string id)
        {
            if (isTemplateExist(id)) System.IO.File.Delete(TemplateFile(id));
        }

        /// <summary>Writes the shown rows as a tab-separated file that Excel opens.</summary>
        public void SaveToExcel(string fileName, DataSet ds)
        {
            DataTable t = dataGridView1.DataSource as DataTable;
            if (t == null) return;
            using (System.IO.StreamWriter w = new System.IO.StreamWriter(fileName))
            {
                ArrayList names = new ArrayList();
                foreach (DataColumn c in t.Columns) names.Add(c.ColumnName);
                w.WriteLine(string.Join("\t", (string[])names.ToArray(typeof(string))));
                foreach (DataRow r in t.Rows) w.WriteLine(string.Join("\t", System.Array.ConvertAll(r.ItemArray, v => System.Convert.ToString(v))));
            }
        }
    }
}

namespace nsThreeStateTreeview
{
    /// <summary>
    /// A tree with check boxes whose nodes also have a third, partly-checked state: AssignState
    /// sets a node's state (1 checked, 0 unchecked, -1 partly) as its image index.
    /// </summary>
    public class ThreeStateTreeview : TreeView
    {
        public void AssignState(TreeNode node, int state)
        {
            node.Checked = state == 1 || (state == 0 && node.Checked);
            node.StateImageIndex = state < 0 ? 2 : (node.Checked ? 1 : 0);
        }
    }
}
