/*
 * Hosts a DevExpress filter editor where the user builds a condition over a fixed set of unbound
 * columns. FilterType picks the set: "Account" gives six account columns, and any other value,
 * null included, gives the item columns. LoadCondition builds the columns when the control loads,
 * and filterString reads or writes the resulting expression. Each time a clause's operator menu
 * opens, its text-matching and blank operators are removed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Filtering;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;

namespace iReckoner.Masters.ConditionApplicable
{
    public partial class iReckUscApplicableOn : UserControl
    {
        /// <summary>
        /// Reads and writes the expression text straight on the hosted filter control.
        /// </summary>
        public string filterString {
            get {
                return filterControl1.FilterString;
            }
            set {
                filterControl1.FilterString = value;
            }
        }


        /// <summary>
        /// Only LoadCondition reads this, so set it before the control loads or call LoadCondition
        /// again afterwards. The comparison is case-sensitive, so "account" gets the item columns.
        /// </summary>
        public string FilterType { private get; set; }

        public iReckUscApplicableOn()
        {
            InitializeComponent();
        }
        public void LoadCondition() {
            Dictionary<string, Type> s = new Dictionary<string, Type>();
            s.Clear();
            // Clearing first keeps repeated calls from adding the same columns twice.
            filterControl1.FilterColumns.Clear();

            if (FilterType == "Account") {
                s.Add("AccountId", typeof(Int32));
                s.Add("AccountGroupId", typeof(String));
                s.Add("AccountName", typeof(String));
                s.Add("AccountType", typeof(String));
                s.Add("AccountNature", typeof(String));
                s.Add("Amount", typeof(decimal));
            }
            else {
                s.Add("HsnCode", typeof(Int32));
                s.Add("ItemId", typeof(Int32));
                s.Add("ItemGroupId", typeof(String));
                s.Add("ABCClass", typeof(String));
                s.Add("Category", typeof(String));
                s.Add("Brand", typeof(String));
                s.Add("Type", typeof(String));
                s.Add("ItemRefId", typeof(String));
                s.Add("ItemName", typeof(String));
                s.Add("ShortName", typeof(String));
                s.Add("AliasName", typeof(String));
                s.Add("SerialNo", typeof(String));
                s.Add("PartNo", typeof(String));
                s.Add("CatalogNo", typeof(String));
                s.Add("Specifications", typeof(String));
                s.Add("Source", typeof(String));
                s.Add("Purpose", typeof(String));
                s.Add("FOC", typeof(String));
                s.Add("FSNClass", typeof(String));
                s.Add("VEDClass", typeof(String));
                s.Add("SubCategory", typeof(String));
                s.Add("ItemRate", typeof(Double));
                s.Add("Qty", typeof(Double));
                s.Add("ProductLine1", typeof(String));
            }

            // Each key becomes a column whose field name and caption are the same string, typed
            // from the dictionary value. Each column gets a plain text editor and the String
            // clause class, which sets the operators its menu offers.
            foreach (var col in s.Keys)
                filterControl1.FilterColumns.Add(new UnboundFilterColumn(col, col, s[col],
                    new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
        }

        private void iReckUscApplicableOn_Load(object sender, EventArgs e)
        {
            LoadCondition();
        }

        private void filterControl1_FilterChanged(object sender, FilterChangedEventArgs e)
        {
        }

        private void filterControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only a clause's operator menu is changed; other menus open unchanged.
            if (e.MenuType == FilterControlMenuType.Clause)
            {
                // Walks backwards so RemoveAt never shifts an item that is still to be checked;
                // removing index 5 leaves indexes 0 to 4 in place.
                for (int i = ((DXSubMenuItem)e.Menu).Items.Count - 1; i >= 0; i--)
                {
                    // Items are matched by their exact caption text.
                    if (((DXSubMenuItem)e.Menu).Items[i].Caption == "Is not blank" || ((DXSubMenuItem)e.Menu).Items[i].Caption == "Contains" || ((DXSubMenuItem)e.Menu).Items[i].Caption == "Does not contain"
                       || ((DXSubMenuItem)e.Menu).Items[i].Caption == "Begins with" || ((DXSubMenuItem)e.Menu).Items[i].Caption == "Ends with" || ((DXSubMenuItem)e.Menu).Items[i].Caption == "Is like"
                       || ((DXSubMenuItem)e.Menu).Items[i].Caption == "Is not like" || ((DXSubMenuItem)e.Menu).Items[i].Caption == "Is blank")
                    {
                        ((DXSubMenuItem)e.Menu).Items.RemoveAt(i);
                    }
                }
            }
        }
    }
}
