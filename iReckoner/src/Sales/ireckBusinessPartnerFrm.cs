/*
 * Shows a searchable grid of rows from a stored lookup query and returns the one the user picks.
 * The constructor resolves the query, narrows it by an optional condition and loads it into one
 * DataTable. That table's DefaultView is both the grid's source and the target of ApplyFilter.
 * Typing, choosing a column or toggling "Starts with" re-filters that view. Enter or a
 * double-click calls Pick, which fills CustomerId and Customer and closes the form with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace iReckoner.Sales
{
    /// <summary>
    /// Pick-list of entities for a lookup control: runs the control's pre-query, placeholders filled (first
    /// column the id, second the name), narrows it by the typed text, and hands back the picked row as
    /// Customer (name) and CustomerId (id). Customer stays null when nothing is picked.
    /// </summary>
    public class ireckBusinessPartnerFrm : XtraForm
    {
        internal LayoutControl layoutControl1;
        internal LayoutControlItem layoutControlItem1;
        internal LayoutControlItem layoutControlItem2;
        internal LayoutControlItem layoutControlItem3;
        internal LayoutControlItem layoutControlItem4;
        TextEdit txtSearch;
        ComboBoxEdit cmbColumn;
        CheckEdit chkStartsWith;
        GridControl gridControl1;
        GridView gridView1;
        /// <summary>
        /// Rows of the resolved query; filtering only sets RowFilter on its DefaultView, so the
        /// rows themselves never change.
        /// </summary>
        DataTable DtData;

        public string Customer { get; private set; }
        public string CustomerId { get; private set; }

        public ireckBusinessPartnerFrm(string CompId, string UnitId, string DocId, string DocType, string ControlName, string Condition, string DisplayText, string SearchText, string Filter, Current.TYPE Type)
        {
            InitializeComponent();
            Text = DisplayText;
            string Query = "";
            // A failure here is swallowed and leaves Query empty, so the combobox binding query is
            // tried next.
            try { Query = Current.GetPreQuery(ControlName, DocId, DocType, Type); }
            catch (Exception) { }
            if (Query.Trim() == "")
                Query = Current.GetPreQueryComboboxBindig(ControlName, DocId, Type);
            if (Query.Trim() == "")
                throw new Exception("No list is defined for " + ControlName);
            if (Condition.Trim() != "")
                Query = "select * from (" + Query + ") q where " + Condition;
            DtData = Current.NodeService.ExecuteSelectStatement(Current.Profile, Query).Tables[0];
            gridControl1.DataSource = DtData.DefaultView;
            gridView1.PopulateColumns();
            // Index 0, "All", makes ApplyFilter search every column.
            cmbColumn.Properties.Items.Add("All");
            foreach (DataColumn Col in DtData.Columns)
                cmbColumn.Properties.Items.Add(Col.ColumnName);
            cmbColumn.SelectedIndex = 0;
            txtSearch.Text = SearchText ?? "";
            // Runs the filter once more so the view matches the starting text whether or not a
            // change event already fired.
            ApplyFilter();
        }

        void ApplyFilter()
        {
            // The quote is doubled for the filter's string literal, and [, % and * are bracketed
            // so they match literally, e.g. "50%" becomes "50[%]".
            string Txt = txtSearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            // With "ab", unchecked gives '%ab%' (contains) and checked gives 'ab%' (starts with).
            string Pattern = (chkStartsWith.Checked ? "'" : "'%") + Txt + "%'";
            string Filter = "";
            // Empty text leaves Filter empty, which clears RowFilter and shows all rows.
            if (Txt != "")
                foreach (DataColumn Col in DtData.Columns)
                    if (cmbColumn.SelectedIndex <= 0 || Convert.ToString(cmbColumn.SelectedItem) == Col.ColumnName)
                        Filter += (Filter == "" ? "" : " or ") + "Convert([" + Col.ColumnName + "], 'System.String') like " + Pattern;
            DtData.DefaultView.RowFilter = Filter;
        }

        void Pick()
        {
            DataRow Row = gridView1.GetFocusedDataRow();
            // With no focused row but exactly one row left after filtering, that row is taken.
            if (Row == null && DtData.DefaultView.Count == 1) Row = DtData.DefaultView[0].Row;
            if (Row == null) return;
            CustomerId = Convert.ToString(Row[0]);
            // A one-column result supplies both the id and the name from column 0.
            Customer = Convert.ToString(Row[DtData.Columns.Count > 1 ? 1 : 0]);
            DialogResult = DialogResult.OK;
            Close();
        }

        void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            txtSearch = new TextEdit();
            cmbColumn = new ComboBoxEdit();
            chkStartsWith = new CheckEdit();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            cmbColumn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            chkStartsWith.Text = "Starts with";
            layoutControl1.Dock = DockStyle.Fill;
            // the root designed no taller than its items, so the room below them goes to the grid
            layoutControl1.Root.Size = new System.Drawing.Size(560, 0);
            layoutControlItem1 = new LayoutControlItem(layoutControl1, txtSearch) { Text = "Search" };
            layoutControlItem3 = new LayoutControlItem(layoutControl1, cmbColumn) { Text = "Search in" };
            layoutControlItem4 = new LayoutControlItem(layoutControl1, chkStartsWith) { TextVisible = false };
            layoutControlItem2 = new LayoutControlItem(layoutControl1, gridControl1) { TextVisible = false };
            layoutControl1.Controls.AddRange(new Control[] { txtSearch, cmbColumn, chkStartsWith, gridControl1 });
            Controls.Add(layoutControl1);
            txtSearch.EditValueChanged += (s, e) => ApplyFilter();
            cmbColumn.SelectedIndexChanged += (s, e) => ApplyFilter();
            chkStartsWith.CheckedChanged += (s, e) => ApplyFilter();
            gridView1.DoubleClick += (s, e) => Pick();
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Pick(); else if (e.KeyCode == Keys.Escape) Close(); };
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(560, 420);
        }
    }
}
