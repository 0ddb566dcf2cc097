/*
 * Builds the text of a SQL where-clause from picked terms. load_condition runs a query and offers
 * its column names as fields. Each Add turns the chosen field, operator and value into one term
 * and appends it to filterString, joined by the chosen and/or. The clause exists only as the
 * read-only memo's text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace iReckoner.Browser
{
    /// <summary>
    /// Condition builder of ConditionForm: load_condition runs a query only for its columns, then
    /// field, operator and value make SQL terms that Add joins into filterString (And/Or).
    /// </summary>
    public class ireckUscCondition : XtraUserControl
    {
        ComboBoxEdit cmbField = new ComboBoxEdit();
        ComboBoxEdit cmbOperator = new ComboBoxEdit();
        TextEdit txtValue = new TextEdit();
        ComboBoxEdit cmbJoin = new ComboBoxEdit();
        SimpleButton btnAdd = new SimpleButton();
        MemoEdit memoFilter = new MemoEdit();

        public ireckUscCondition()
        {
            // Typing is disabled, so only listed items can be chosen and SelectedItem always holds
            // one of them.
            foreach (ComboBoxEdit Cmb in new[] { cmbField, cmbOperator, cmbJoin })
                Cmb.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbOperator.Properties.Items.AddRange(new object[] { "=", "<>", ">", ">=", "<", "<=", "like", "not like", "is null", "is not null" });
            cmbJoin.Properties.Items.AddRange(new object[] { "and", "or" });
            cmbOperator.SelectedIndex = 0;
            cmbJoin.SelectedIndex = 0;
            btnAdd.Text = "Add";
            cmbField.SetBounds(0, 0, 180, 20);
            cmbOperator.SetBounds(184, 0, 80, 20);
            txtValue.SetBounds(268, 0, 200, 20);
            cmbJoin.SetBounds(472, 0, 60, 20);
            btnAdd.SetBounds(536, 0, 60, 20);
            memoFilter.SetBounds(0, 24, 596, 60);
            memoFilter.Properties.ReadOnly = true;
            Controls.AddRange(new Control[] { cmbField, cmbOperator, txtValue, cmbJoin, btnAdd, memoFilter });
            btnAdd.Click += (s, e) => AddTerm();
        }

        /// <summary>The condition built so far, as a SQL where-clause.</summary>
        /// <summary>"Account" limits the fields to account columns, as in iReckUscApplicableOn.</summary>
        public string FilterType { private get; set; }

        /// <summary>
        /// Reads and writes the memo's text directly; setting null stores an empty string, so
        /// AddTerm's Trim never sees null.
        /// </summary>
        public string filterString
        {
            get { return memoFilter.Text; }
            set { memoFilter.Text = value ?? ""; }
        }

        /// <summary>Offers the columns of the query's result as the fields of the condition.</summary>
        public void load_condition(string Query)
        {
            cmbField.Properties.Items.Clear();
            // Only the columns of the first result table are used. Blank names and the literal ''
            // are skipped.
            DataTable Dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, Query).Tables[0];
            foreach (DataColumn Col in Dt.Columns)
                if (Col.ColumnName.Trim() != "" && Col.ColumnName != "''")
                    cmbField.Properties.Items.Add(Col.ColumnName);
            if (cmbField.Properties.Items.Count > 0) cmbField.SelectedIndex = 0;
        }

        void AddTerm()
        {
            // Adds nothing when no field is chosen, e.g. before load_condition or after a query
            // with no usable columns.
            if (cmbField.SelectedIndex < 0) return;
            string Op = Convert.ToString(cmbOperator.SelectedItem);
            string Term = Convert.ToString(cmbField.SelectedItem) + " " + Op;
            // The is null and is not null operators take no value.
            if (!Op.EndsWith("null"))
            {
                decimal Number;
                string Value = txtValue.Text;
                // A number is written bare unless the operator is a like form; anything else is
                // quoted with inner quotes doubled. For example, Amount > 100 gives "Amount >
                // 100", Code like 10 gives "Code like '10'", and Name = ab'c gives "Name =
                // 'ab''c'".
                Term += " " + (decimal.TryParse(Value, out Number) && !Op.Contains("like") ? Value : "'" + Value.Replace("'", "''") + "'");
            }
            // The first term stands alone, and later ones are appended with the join word and no
            // parentheses. For example, "Amount > 100" followed by Code = A with or gives "Amount
            // > 100 or Code = 'A'".
            filterString = filterString.Trim() == "" ? Term : filterString + " " + cmbJoin.SelectedItem + " " + Term;
            txtValue.Text = "";
        }
    }
}
