// Stand-in for the DevExpress WinForms suite (no registry serves it): the filter editor (FilterControl) and
// DevExpress.XtraEditors.Filtering. A plain list of "column - operator - value" conditions joined by And/Or,
// read from and written to a criteria string. Only the members the program calls; not the real library.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Filtering
{
    public enum FilterControlMenuType { Group, Clause, Column, NodeAction, ColumnFunctions, AdditionalOperandParameters }

    public class FilterColumn
    {
        public virtual string ColumnCaption { get; set; }
        public virtual string FieldName { get; set; }
        public virtual Type ColumnType { get; set; } = typeof(string);
        public virtual RepositoryItem ColumnEditor { get; set; }
        public virtual FilterColumnClauseClass ClauseClass { get; set; }
        public object Image { get; set; }
        public override string ToString() { return ColumnCaption; }
    }

    public class UnboundFilterColumn : FilterColumn
    {
        public UnboundFilterColumn(string caption, string fieldName, Type columnType, RepositoryItem columnEditor, FilterColumnClauseClass clauseClass)
        {
            ColumnCaption = caption; FieldName = fieldName; ColumnType = columnType ?? typeof(string); ColumnEditor = columnEditor; ClauseClass = clauseClass;
        }
    }

    public class FilterColumnCollection : Collection<FilterColumn>
    {
        public FilterColumn this[string fieldName] { get { foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; } }
        public void AddRange(FilterColumn[] columns) { if (columns != null) foreach (var c in columns) Add(c); }
        internal event EventHandler Changed;
        protected override void InsertItem(int index, FilterColumn item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu, FilterControlMenuType menuType, Point point) { Menu = menu; MenuType = menuType; Point = point; }
        public DXPopupMenu Menu { get; private set; }
        public FilterControlMenuType MenuType { get; private set; }
        public Point Point { get; private set; }
        public bool Cancel { get; set; }
        public bool RestoreMenu { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}

namespace DevExpress.XtraEditors
{
    public enum FilterChangedAction { RebuildWholeTree, AddNode, RemoveNode, ValueChanged, FieldNameChange, OperationChanged, GroupTypeChanged }

    public class FilterChangedEventArgs : EventArgs
    {
        public FilterChangedEventArgs(FilterChangedAction action) { Action = action; }
        public FilterChangedAction Action { get; private set; }
    }
    public delegate void FilterChangedEventHandler(object sender, FilterChangedEventArgs e);

    /// <summary>Builds a criteria string from conditions the user picks (column, operator, value), joined by And/Or.</summary>
    public class FilterControl : BaseControl
    {
        sealed class Op
        {
            public string Caption, Kind; public bool Not; public int Operands;
            public Op(string caption, string kind, bool not, int operands) { Caption = caption; Kind = kind; Not = not; Operands = operands; }
        }
        static readonly Op[] ops =
        {
            new Op("Equals", "=", false, 1), new Op("Does not equal", "<>", false, 1),
            new Op("Is greater than", ">", false, 1), new Op("Is greater than or equal to", ">=", false, 1),
            new Op("Is less than", "<", false, 1), new Op("Is less than or equal to", "<=", false, 1),
            new Op("Is between", "Between", false, 2), new Op("Is not between", "Between", true, 2),
            new Op("Contains", "Contains", false, 1), new Op("Does not contain", "Contains", true, 1),
            new Op("Begins with", "StartsWith", false, 1), new Op("Ends with", "EndsWith", false, 1),
            new Op("Is like", "Like", false, 1), new Op("Is not like", "Like", true, 1),
            new Op("Is blank", "IsNull", false, 0), new Op("Is not blank", "IsNull", true, 0),
            new Op("Is any of", "In", false, 1), new Op("Is none of", "In", true, 1),
        };

        sealed class Clause
        {
            public string Field; public Op Op; public string Value1 = "", Value2 = ""; public string Raw;
        }

        readonly List<Clause> clauses = new List<Clause>();
        readonly FlowLayoutPanel list = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        bool isOr; bool loading;

        public FilterControl()
        {
            BackColor = SystemColors.Window;
            Controls.Add(list);
            FilterColumns.Changed += (s, e) => Rebuild();
            Rebuild();
        }
        protected override Size DefaultSize { get { return new Size(300, 150); } }

        public FilterColumnCollection FilterColumns { get; } = new FilterColumnCollection();
        /// <summary>
        /// SourceControl is stored and never read in this stub, so conditions can use only the
        /// columns added to FilterColumns. In DevExpress, assigning a source control lets the
        /// filter control take its columns from that control.
        /// </summary>
        public object SourceControl { get; set; }
        /// <summary>
        /// In this stub, ShowOperandTypeIcon, ShowGroupCommandsIcon, AllowAggregateEditing,
        /// ShowDateTimeConstants and LevelIndent are stored and never read, so setting them changes
        /// nothing on screen. In the DevExpress control, these options change how the editor shows
        /// and edits conditions.
        /// </summary>
        public bool ShowOperandTypeIcon { get; set; }
        public bool ShowGroupCommandsIcon { get; set; }
        public bool AllowAggregateEditing { get; set; }
        public bool ShowDateTimeConstants { get; set; }
        public int LevelIndent { get; set; }
        public event FilterChangedEventHandler FilterChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public string FilterString
        {
            get { return BuildString(); }
            set { Parse(value ?? ""); Rebuild(); }
        }
        /// <summary>
        /// In this stub, FilterCriteria is an object holding the same criteria string as
        /// FilterString, and any value assigned to it is passed through Convert.ToString and
        /// parsed. In DevExpress, FilterCriteria is a CriteriaOperator tree rather than text.
        /// </summary>
        public object FilterCriteria { get { return FilterString; } set { FilterString = Convert.ToString(value); } }
        /// <summary>
        /// ApplyFilter here only raises FilterChanged with RebuildWholeTree. In DevExpress, it
        /// applies the edited criteria to the source control.
        /// </summary>
        public void ApplyFilter() { RaiseChanged(FilterChangedAction.RebuildWholeTree); }

        void RaiseChanged(FilterChangedAction a) { if (!loading) FilterChanged?.Invoke(this, new FilterChangedEventArgs(a)); }

        // ---- criteria text ----
        FilterColumn Column(string field) { return FilterColumns[field]; }
        bool IsNumeric(string field)
        {
            var c = Column(field); var t = c == null ? typeof(string) : c.ColumnType;
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(byte);
        }
        bool IsDate(string field) { var c = Column(field); return c != null && c.ColumnType == typeof(DateTime); }
        string Literal(string field, string v)
        {
            decimal d; DateTime dt;
            if (IsNumeric(field) && decimal.TryParse(v, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            if (IsDate(field) && DateTime.TryParse(v, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) return "#" + dt.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "#";
            return "'" + (v ?? "").Replace("'", "''") + "'";
        }
        string ClauseText(Clause c)
        {
            if (c.Raw != null) return c.Raw;
            string f = "[" + c.Field + "]";
            string core;
            switch (c.Op.Kind)
            {
                case "Between": core = f + " Between(" + Literal(c.Field, c.Value1) + ", " + Literal(c.Field, c.Value2) + ")"; break;
                case "Contains": case "StartsWith": case "EndsWith": core = c.Op.Kind + "(" + f + ", " + Literal(c.Field, c.Value1) + ")"; break;
                case "Like": core = f + " Like " + Literal(c.Field, c.Value1); break;
                case "IsNull": return f + (c.Op.Not ? " Is Not Null" : " Is Null");
                case "In":
                    var parts = new List<string>();
                    foreach (var p in (c.Value1 ?? "").Split(',')) if (p.Trim().Length > 0) parts.Add(Literal(c.Field, p.Trim()));
                    core = f + " In (" + string.Join(", ", parts) + ")"; break;
                default: core = f + " " + c.Op.Kind + " " + Literal(c.Field, c.Value1); break;
            }
            return c.Op.Not ? "Not " + core : core;
        }
        string BuildString()
        {
            var texts = new List<string>();
            foreach (var c in clauses) texts.Add(clauses.Count > 1 ? "(" + ClauseText(c) + ")" : ClauseText(c));
            return string.Join(isOr ? " Or " : " And ", texts);
        }

        static List<string> SplitTop(string s, string word, out bool found)
        {
            var res = new List<string>(); found = false;
            int depth = 0, start = 0; bool quote = false;
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (ch == '\'') quote = !quote;
                else if (!quote && ch == '(') depth++;
                else if (!quote && ch == ')') depth--;
                else if (!quote && depth == 0 && string.Compare(s, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    res.Add(s.Substring(start, i - start).Trim()); i += word.Length - 1; start = i + 1; found = true;
                }
            }
            res.Add(s.Substring(start).Trim());
            return res;
        }
        static string StripParens(string s)
        {
            s = s.Trim();
            while (s.StartsWith("(") && s.EndsWith(")"))
            {
                int depth = 0; bool quote = false, wraps = true;
                for (int i = 0; i < s.Length - 1; i++)
                {
                    if (s[i] == '\'') quote = !quote;
                    else if (!quote && s[i] == '(') depth++;
                    else if (!quote && s[i] == ')') depth--;
                    if (depth == 0) { wraps = false; break; }
                }
                if (!wraps) break;
                s = s.Substring(1, s.Length - 2).Trim();
            }
            return s;
        }
        static string Unliteral(string v)
        {
            v = v.Trim();
            if (v.Length >= 2 && v[0] == '\'' && v[v.Length - 1] == '\'') return v.Substring(1, v.Length - 2).Replace("''", "'");
            if (v.Length >= 2 && v[0] == '#' && v[v.Length - 1] == '#')
            {
                DateTime d;
                if (DateTime.TryParse(v.Substring(1, v.Length - 2), CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d.ToString("d", CultureInfo.CurrentCulture);
                return v.Substring(1, v.Length - 2);
            }
            decimal n;
            if (decimal.TryParse(v, NumberStyles.Any, CultureInfo.InvariantCulture, out n)) return n.ToString(CultureInfo.CurrentCulture);
            return v;
        }
        static Op FindOp(string kind, bool not) { foreach (var o in ops) if (o.Kind == kind && o.Not == not) return o; return null; }
        const string Lit = @"('(?:[^']|'')*'|#[^#]*#|[^,()\s]+)";
        Clause ParseClause(string text)
        {
            string t = StripParens(text);
            bool not = false;
            if (t.StartsWith("Not ", StringComparison.OrdinalIgnoreCase)) { not = true; t = StripParens(t.Substring(4)); }
            Match m;
            if ((m = Regex.Match(t, @"^\[([^\]]+)\]\s+Is\s+(Not\s+)?Null$", RegexOptions.IgnoreCase)).Success)
                return new Clause { Field = m.Groups[1].Value, Op = FindOp("IsNull", m.Groups[2].Success ^ not) };
            if ((m = Regex.Match(t, @"^IsNullOrEmpty\(\[([^\]]+)\]\)$", RegexOptions.IgnoreCase)).Success)
                return new Clause { Field = m.Groups[1].Value, Op = FindOp("IsNull", not) };
            if ((m = Regex.Match(t, @"^\[([^\]]+)\]\s+Between\s*\(\s*" + Lit + @"\s*,\s*" + Lit + @"\s*\)$", RegexOptions.IgnoreCase)).Success)
                return new Clause { Field = m.Groups[1].Value, Op = FindOp("Between", not), Value1 = Unliteral(m.Groups[2].Value), Value2 = Unliteral(m.Groups[3].Value) };
            if ((m = Regex.Match(t, @"^(Contains|StartsWith|EndsWith)\(\s*\[([^\]]+)\]\s*,\s*" + Lit + @"\s*\)$", RegexOptions.IgnoreCase)).Success)
            {
                string kind = m.Groups[1].Value.ToLowerInvariant() == "contains" ? "Contains" : m.Groups[1].Value.ToLowerInvariant() == "startswith" ? "StartsWith" : "EndsWith";
                var op = FindOp(kind, not); if (op == null) return null;
                return new Clause { Field = m.Groups[2].Value, Op = op, Value1 = Unliteral(m.Groups[3].Value) };
            }
            if ((m = Regex.Match(t, @"^\[([^\]]+)\]\s+In\s*\((.*)\)$", RegexOptions.IgnoreCase)).Success)
            {
                var vals = new List<string>();
                foreach (Match v in Regex.Matches(m.Groups[2].Value, Lit)) vals.Add(Unliteral(v.Value));
                return new Clause { Field = m.Groups[1].Value, Op = FindOp("In", not), Value1 = string.Join(", ", vals) };
            }
            if ((m = Regex.Match(t, @"^\[([^\]]+)\]\s+Like\s+" + Lit + "$", RegexOptions.IgnoreCase)).Success)
                return new Clause { Field = m.Groups[1].Value, Op = FindOp("Like", not), Value1 = Unliteral(m.Groups[2].Value) };
            if (!not && (m = Regex.Match(t, @"^\[([^\]]+)\]\s*(<>|>=|<=|=|>|<)\s*" + Lit + "$")).Success)
                return new Clause { Field = m.Groups[1].Value, Op = FindOp(m.Groups[2].Value, false), Value1 = Unliteral(m.Groups[3].Value) };
            return null;
        }
        void Parse(string text)
        {
            clauses.Clear(); isOr = false;
            text = StripParens(text);
            if (text.Length == 0) return;
            bool hasAnd, hasOr;
            var byAnd = SplitTop(text, " And ", out hasAnd);
            var byOr = SplitTop(text, " Or ", out hasOr);
            List<string> parts;
            // This stub keeps a single group level only, so a string that mixes top-level And and
            // Or becomes one uneditable text row. The DevExpress control instead builds nested
            // groups that can each be edited.
            if (hasAnd && hasOr) parts = new List<string> { text };
            else if (hasOr) { isOr = true; parts = byOr; }
            else parts = byAnd;
            foreach (var p in parts)
                clauses.Add(ParseClause(p) ?? new Clause { Raw = p });
        }

        // ---- UI ----
        void Rebuild()
        {
            loading = true;
            list.SuspendLayout();
            foreach (Control c in list.Controls) c.Dispose();
            list.Controls.Clear();
            var head = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty };
            var group = new LinkLabel { Text = isOr ? "Or" : "And", AutoSize = true, Margin = new Padding(3, 6, 3, 3) };
            group.LinkClicked += (s, e) => ShowGroupMenu(group);
            var add = new Button { Text = "+", Width = 24, Height = 22, TabStop = false };
            add.Click += (s, e) => AddCondition();
            head.Controls.Add(group); head.Controls.Add(add);
            list.Controls.Add(head);
            foreach (var c in clauses) list.Controls.Add(CreateRow(c));
            list.ResumeLayout();
            loading = false;
        }
        Control CreateRow(Clause c)
        {
            var row = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(20, 0, 0, 0) };
            var remove = new Button { Text = "x", Width = 22, Height = 22, TabStop = false };
            remove.Click += (s, e) => { clauses.Remove(c); Rebuild(); RaiseChanged(FilterChangedAction.RemoveNode); };
            row.Controls.Add(remove);
            if (c.Raw != null) { row.Controls.Add(new Label { Text = c.Raw, AutoSize = true, Margin = new Padding(3, 6, 3, 3) }); return row; }
            var col = Column(c.Field);
            var colLink = new LinkLabel { Text = col != null ? col.ColumnCaption : c.Field, AutoSize = true, Margin = new Padding(3, 6, 3, 3) };
            colLink.LinkClicked += (s, e) => ShowColumnMenu(colLink, c);
            var opLink = new LinkLabel { Text = c.Op.Caption, AutoSize = true, Margin = new Padding(3, 6, 3, 3), LinkColor = Color.DarkGreen };
            opLink.LinkClicked += (s, e) => ShowOperatorMenu(opLink, c);
            row.Controls.Add(colLink); row.Controls.Add(opLink);
            if (c.Op.Operands >= 1)
            {
                var v1 = new TextBox { Text = c.Value1, Width = 120 };
                v1.TextChanged += (s, e) => { c.Value1 = v1.Text; RaiseChanged(FilterChangedAction.ValueChanged); };
                row.Controls.Add(v1);
            }
            if (c.Op.Operands == 2)
            {
                row.Controls.Add(new Label { Text = "and", AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
                var v2 = new TextBox { Text = c.Value2, Width = 120 };
                v2.TextChanged += (s, e) => { c.Value2 = v2.Text; RaiseChanged(FilterChangedAction.ValueChanged); };
                row.Controls.Add(v2);
            }
            return row;
        }
        /// <summary>Adds a condition on the first column.</summary>
        public void AddCondition()
        {
            if (FilterColumns.Count == 0) return;
            clauses.Add(new Clause { Field = FilterColumns[0].FieldName, Op = ops[0] });
            Rebuild();
            RaiseChanged(FilterChangedAction.AddNode);
        }
        bool ShowMenu(Control at, DXPopupMenu menu, FilterControlMenuType type)
        {
            var e = new PopupMenuShowingEventArgs(menu, type, new Point(0, at.Height));
            PopupMenuShowing?.Invoke(this, e);
            if (e.Cancel || menu.Items.Count == 0) return false;
            menu.ShowPopup(at, new Point(0, at.Height));
            return true;
        }
        void ShowGroupMenu(Control at)
        {
            var m = new DXPopupMenu();
            m.Items.Add(new DXMenuItem("And", (s, e) => { isOr = false; Rebuild(); RaiseChanged(FilterChangedAction.GroupTypeChanged); }));
            m.Items.Add(new DXMenuItem("Or", (s, e) => { isOr = true; Rebuild(); RaiseChanged(FilterChangedAction.GroupTypeChanged); }));
            m.Items.Add(new DXMenuItem("Add Condition", (s, e) => AddCondition()) { BeginGroup = true });
            m.Items.Add(new DXMenuItem("Clear All", (s, e) => { clauses.Clear(); Rebuild(); RaiseChanged(FilterChangedAction.RebuildWholeTree); }));
            ShowMenu(at, m, FilterControlMenuType.Group);
        }
        void ShowColumnMenu(Control at, Clause c)
        {
            var m = new DXPopupMenu();
            foreach (var col in FilterColumns)
            {
                var column = col;
                m.Items.Add(new DXMenuItem(col.ColumnCaption, (s, e) => { c.Field = column.FieldName; Rebuild(); RaiseChanged(FilterChangedAction.FieldNameChange); }));
            }
            ShowMenu(at, m, FilterControlMenuType.Column);
        }
        void ShowOperatorMenu(Control at, Clause c)
        {
            var m = new DXPopupMenu();
            foreach (var o in ops)
            {
                var op = o;
                m.Items.Add(new DXMenuItem(o.Caption, (s, e) => { c.Op = op; Rebuild(); RaiseChanged(FilterChangedAction.OperationChanged); }));
            }
            ShowMenu(at, m, FilterControlMenuType.Clause);
        }
    }
}
