/*
 * A drop-down filter control for report viewers: a read-only text box shows the caption and the
 * chosen names, and a ToolStripDropDown hosts a CheckedListBox of Item(Val, Name) entries.
 * LoadData copies the source table and fills the list; user checks pass through
 * lstItems_ItemCheck, which keeps one item checked in single-select mode. The selection is
 * published when the drop-down closes, or when CheckAll or SetSelectedItems finish:
 * SelectionChanged refreshes the text and tooltip, then calls OnTextChanged. The loading flag is
 * raised around every bulk change, so the single-select handler leaves programmatic checks alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Reporting.R3.ReportViewer.UserControls
{
    /// <summary>
    /// A report filter over a flat list (val, name): a box that shows the filter's name and the
    /// chosen names, and drops down a checked list (one item only when it is not multi-select).
    /// GetSelectedItem gives the chosen vals as a quoted, comma-separated list, e.g. "'A','B'".
    /// </summary>
    public class UscNonHrchyDpDown : UserControl
    {
        /// <summary>
        /// Signature of the OnTextChanged callback; it receives the filter whose selection changed.
        /// </summary>
        public delegate void TextChanged_del(UscNonHrchyDpDown sender);
        /// <summary>
        /// Called when the selection changes (the filters that depend on this one reload).
        /// </summary>
        public new TextChanged_del OnTextChanged = null;
        public List<UscNonHrchyDpDown> DepandentEntity = new List<UscNonHrchyDpDown>();

        public string ID { get; set; }
        public string Prequery { get; set; } = "";
        public bool Dependent { get; set; }
        public int DependUponSeqNo { get; set; }

        private readonly PictureBox pictureBox1 = new PictureBox();
        private readonly TextBox txtSelection = new TextBox();
        private readonly Button btnDrop = new Button();
        private readonly CheckedListBox lstItems = new CheckedListBox();
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown();
        private readonly ToolTip toolTip1 = new ToolTip();

        /// <summary>
        /// A copy of the last loaded table, queried by SelectedDataTable; it stays null until
        /// LoadData runs.
        /// </summary>
        private DataTable Dt = null;
        /// <summary>
        /// keyfield and displayfield name the columns read from each row for Item.Val and
        /// Item.Name.
        /// </summary>
        private readonly string parentfield, keyfield, displayfield;
        private readonly bool G_multiple_select;
        private string _caption = "";
        private string _tooltip = "";
        /// <summary>
        /// True while the code itself changes checks, so lstItems_ItemCheck does not act on them.
        /// </summary>
        private bool loading = false;

        /// <summary>
        /// Passes a null source, so the list starts empty until LoadData is called.
        /// </summary>
        public UscNonHrchyDpDown(string EntitiyId, string name, string parent_field, string key_field, string display_field, bool multiple_select)
            : this(EntitiyId, name, null, parent_field, key_field, display_field, multiple_select)
        {
        }

        public UscNonHrchyDpDown(string EntitiyId, string name, DataTable source, string parent_field, string key_field, string display_field, bool multiple_select)
        {
            ID = EntitiyId;
            _caption = name;
            parentfield = parent_field;
            keyfield = key_field;
            displayfield = display_field;
            G_multiple_select = multiple_select;

            // Fixed layout: icon at x=2, text box from x=20 to 176, button at x=177; the text box
            // stretches and the button stays at the right edge when the control is resized.
            Size = new Size(200, 24);
            Margin = new Padding(3, 1, 3, 1);
            pictureBox1.SetBounds(2, 4, 16, 16);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            txtSelection.SetBounds(20, 1, 156, 21);
            txtSelection.ReadOnly = true;
            txtSelection.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            btnDrop.SetBounds(177, 1, 21, 21);
            btnDrop.Text = "▼";
            btnDrop.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            lstItems.CheckOnClick = true;
            lstItems.Size = new Size(240, 200);
            lstItems.ItemCheck += lstItems_ItemCheck;
            // AutoSize is off and the host takes the list's size, so the drop-down opens at
            // 240×200.
            var host = new ToolStripControlHost(lstItems) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = lstItems.Size };
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(host);
            // Closing the drop-down is the only point where user checks are published, so
            // OnTextChanged fires once per open rather than once per click.
            dropDown.Closed += (s, e) => SelectionChanged();
            btnDrop.Click += (s, e) => dropDown.Show(txtSelection, new Point(0, txtSelection.Height));
            txtSelection.Click += (s, e) => dropDown.Show(txtSelection, new Point(0, txtSelection.Height));
            Controls.Add(pictureBox1);
            Controls.Add(txtSelection);
            Controls.Add(btnDrop);
            // Called before any data is loaded, so the box first shows the caption alone.
            ShowSelection();
            if (source != null)
                LoadData(source);
        }

        public Image FilterImage
        {
            set { pictureBox1.Image = value; }
        }

        /// <summary>
        /// The filter's name (it names the filter in the report's header and saved state).
        /// </summary>
        public new string Text
        {
            get { return _caption; }
            set { _caption = value; ShowSelection(); }
        }

        public string Caption
        {
            get { return _caption; }
        }

        /// <summary>
        /// The names chosen ("(All)" when every item is).
        /// </summary>
        public string ToolTip
        {
            get { return _tooltip; }
        }

        public bool IsEnabled
        {
            get { return btnDrop.Enabled; }
            set { btnDrop.Enabled = value; txtSelection.Enabled = value; }
        }

        public int ItemCount
        {
            get { return lstItems.Items.Count; }
        }

        private class Item
        {
            public string Val, Name;
            public override string ToString() { return Name; }
        }

        /// <summary>
        /// Fills the list from a table with the key and display columns; the former choice is lost.
        /// </summary>
        public void LoadData(DataTable source)
        {
            // The table is copied, so later changes to the caller's table do not affect
            // SelectedDataTable; a null source gives an empty table.
            Dt = source == null ? new DataTable() : source.Copy();
            loading = true;
            lstItems.Items.Clear();
            if (source != null)
                foreach (DataRow dr in source.Rows)
                    lstItems.Items.Add(new Item { Val = Convert.ToString(dr[keyfield]), Name = Convert.ToString(dr[displayfield]) });
            loading = false;
            // Only the display is refreshed here; OnTextChanged is not raised, so dependent
            // filters are not reloaded by a load.
            ShowSelection();
        }

        /// <summary>
        /// Fills the list anew (a dependent filter after the filter it depends on changed).
        /// </summary>
        public void LoadDataSource(DataTable source)
        {
            LoadData(source);
        }

        public void CheckAll(CheckState state)
        {
            loading = true;
            for (int i = 0; i < lstItems.Items.Count; i++)
                lstItems.SetItemCheckState(i, G_multiple_select || i == 0 || state != CheckState.Checked ? state : CheckState.Unchecked);
            loading = false;
            SelectionChanged();
        }

        /// <summary>
        /// Checks the items whose val is in the list; with RemoveUnselected the others are dropped
        /// from the list.
        /// </summary>
        public void SetSelectedItems(string[] vals, bool RemoveUnselected)
        {
            // Each val is trimmed of spaces and quotes, so " 'A'" matches "A". A null array gives
            // an empty set, which unchecks every item, or removes every item when RemoveUnselected
            // is set.
            var set = new HashSet<string>((vals ?? new string[0]).Select(v => v.Trim().Trim('\'')));
            loading = true;
            // The loop runs backwards, so RemoveAt does not shift the indices still to be visited.
            for (int i = lstItems.Items.Count - 1; i >= 0; i--)
            {
                bool sel = set.Contains(((Item)lstItems.Items[i]).Val);
                if (!sel && RemoveUnselected)
                    lstItems.Items.RemoveAt(i);
                else
                    lstItems.SetItemChecked(i, sel);
            }
            loading = false;
            SelectionChanged();
        }

        /// <summary>
        /// The checked vals as "'A','B'"; "" when none is checked.
        /// </summary>
        public string GetSelectedItem()
        {
            // Embedded quotes are doubled for the filter syntax, so the val O'Neil becomes
            // 'O''Neil'.
            return string.Join(",", lstItems.CheckedItems.Cast<Item>().Select(i => "'" + i.Val.Replace("'", "''") + "'"));
        }

        /// <summary>
        /// The rows of the list whose val is in SelectedVal (a list as GetSelectedItem gives it).
        /// </summary>
        public DataTable SelectedDataTable(string SelectedVal)
        {
            if (Dt == null || SelectedVal.Trim() == "")
                return new DataTable();
            // Builds a DataTable.Select expression such as "code in ('A','B')", so SelectedVal
            // must already be quoted as GetSelectedItem gives it.
            DataRow[] rows = Dt.Select(keyfield + " in (" + SelectedVal + ")");
            return rows.Length == 0 ? Dt.Clone() : rows.CopyToDataTable();
        }

        private void lstItems_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Only user checks in single-select mode go on; unchecks and bulk changes are left as
            // they are.
            if (loading || G_multiple_select || e.NewValue != CheckState.Checked)
                return;
            loading = true;
            // The checked indices are copied to a list first, because unchecking changes
            // CheckedIndices during the loop.
            foreach (int i in lstItems.CheckedIndices.Cast<int>().ToList())
                if (i != e.Index)
                    lstItems.SetItemChecked(i, false);
            loading = false;
        }

        private void SelectionChanged()
        {
            ShowSelection();
            if (OnTextChanged != null)
                OnTextChanged(this);
        }

        private void ShowSelection()
        {
            var names = lstItems.CheckedItems.Cast<Item>().Select(i => i.Name).ToList();
            // "(All)" appears only in multi-select mode when at least one item exists and every
            // item is checked; otherwise the names are joined, giving "" when none is checked.
            _tooltip = names.Count > 0 && names.Count == lstItems.Items.Count && G_multiple_select ? "(All)" : string.Join(",", names);
            // For example, the caption "Region" with North and South checked shows "Region :
            // North,South".
            txtSelection.Text = _caption + (_tooltip == "" ? "" : " : " + _tooltip);
            toolTip1.SetToolTip(txtSelection, _tooltip);
        }
    }
}
