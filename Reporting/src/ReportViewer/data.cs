/*
 * Holds the settings for one report as plain data objects. ReportData carries the report's fixed
 * type, id and name, plus settable query and aggregation strings, flags, and collections built
 * from the three smaller classes below. None of the classes has logic: every member only stores or
 * returns a value. The smaller classes take all values in their constructors and expose only
 * getters, so they cannot change after creation.
 */
using System;
using System.Collections.Generic;

namespace Reporting.ReportViewer
{  
    /// <summary>
    /// Type, Id and Name are fixed by the constructor and are read-only afterwards. Every other
    /// member can be reassigned at any time after construction.
    /// </summary>
    public class ReportData
    {
        private GridType _type = GridType.Grid;
        private string _query = "";
        private string _name = "";
        private string _id = "";
        private string _total = "";
        private string _groupby = "";
        private string _average = "";
        private string _sparse = "";
        private string _falsesorting = "";
        private string _oncolumn = "";
        private int _date = 5;
        private bool _showDateFilter = true;
        private bool _defaultselection = true;
        private bool _canPlay = true;
        private string _runningTotal = "";
        /// <summary>
        /// Stays null until SetRunningTotal is called, so readers of RunningTotalfields must handle
        /// null. Until then RunningTotalOn returns the empty string.
        /// </summary>
        private string[] _runningTotalfl = null;
        public ReportData(GridType type, string id, string name)
        {
            _type = type;
            _id = id;
            _name = name;
        }

        public GridType Type { get { return _type; } }
        public string Id { get { return _id; } }
        public string Name { get { return _name; } }
        public string Query { get { return _query; } set { _query = value; } }

        public string Total { get { return _total; } set { _total = value; } }
        public string Groupby { get { return _groupby; } set { _groupby = value; } }
        public string Average { get { return _average; } set { _average = value; } }
        public string Sparse { get { return _sparse; } set { _sparse = value; } }
        public string FalseSorting { get { return _falsesorting; } set { _falsesorting = value; } }
        public string OnColumns { get { return _oncolumn; } set { _oncolumn = value; } }

        /// <summary>
        /// The 5 is only the initial capacity; the dictionary grows past five entries as needed.
        /// </summary>
        public Dictionary<string, string> SubQuery = new Dictionary<string, string>(5);
        /// <summary>
        /// Ten slots pre-filled with empty strings, so indexes 0 to 9 can be read without a null
        /// check. Because the field is public, assigning a new array replaces these defaults.
        /// </summary>
        public string[] Entity = new string[] { "", "", "", "", "", "", "", "", "", "" };
        public DependentEntity DependentEntity1 = null;
        public Dictionary<string, CustomColumn> CustomColumns = new Dictionary<string, CustomColumn>();
        /// <summary>
        /// Three slots that start as null, unlike Entity and Parameters, so each slot must be
        /// checked for null before use.
        /// </summary>
        public CustomDropDown[] CustomDropDowns = new CustomDropDown[] { null, null, null };
        public string[] Parameters = new string[] { "", "", "", "", "", "", "", "", "", "" };
        public int DateFilter { get { return _date; } set { _date = value; } }
        public bool ShowDateFilter { get { return _showDateFilter; } set { _showDateFilter = value; } }
        public bool IsDefaultSelection { get { return _defaultselection; } set { _defaultselection = value; } }
        public bool CanPlay { get { return _canPlay; } set { _canPlay = value; } }

        /// <summary>
        /// Sets both running-total values in one call, the only way to change them. The array is
        /// kept by reference, so later edits the caller makes to datafields show through
        /// RunningTotalfields.
        /// </summary>
        public void SetRunningTotal(string BasedOn, string[] datafields)
        {
            _runningTotal = BasedOn;
            _runningTotalfl = datafields;
        }

        public string RunningTotalOn { get { return _runningTotal; } }
        public string[] RunningTotalfields { get { return _runningTotalfl; } }
    }

    public class CustomDropDown
    {
        private string _replaceWith = "";
        private string _PreQuery = "";
        private string _name = "";
        private bool _isMultiSelect = true;
        /// <summary>
        /// The constructor always leaves ReplaceWith as the empty string.
        /// </summary>
        public CustomDropDown(string PreQuery, string name, bool isMultiSelect)
        {
            _replaceWith = "";
            _PreQuery = PreQuery;
            _name = name;
            _isMultiSelect = isMultiSelect;
        }

        public string ReplaceWith { get { return _replaceWith; } }
        public string Pre_Query { get { return _PreQuery; } }
        public string Name { get { return _name; } }
        public bool IsMultiSelect { get { return _isMultiSelect; } }
    }

    public class DependentEntity
    {
        private string _DependUpon = "";
        private string _PreQuery = "";
        private string _name = "";
        private bool _isMultiselect = true;
        /// <summary>
        /// All four values are fixed here; the class has no setters.
        /// </summary>
        public DependentEntity(string DependUpon, string PreQuery, string name, bool isMultiselect)
        {
            _DependUpon = DependUpon;
            _PreQuery = PreQuery;
            _name = name;
            _isMultiselect = isMultiselect;
        }

        public string Depand_Upon { get { return _DependUpon; } }
        public string Pre_Query { get { return _PreQuery; } }
        public string Name { get { return _name; } }
        public bool IsMultiselect { get { return _isMultiselect; } }
    }

    public class CustomColumn
    {
        private string _name = "";
        private string _formula = "";
        /// <summary>
        /// -1 is only the field default; the constructor always overwrites it with the given
        /// position.
        /// </summary>
        private int _pos = -1;
        private CustomColumnTyp _coltyp;
        /// <summary>
        /// GroupOn returns null when null is passed in, while the other string members here hold
        /// whatever the caller supplied.
        /// </summary>
        private string _groupOn = null;
        public CustomColumn(string name, int position, CustomColumnTyp colTyp, string expression, string groupON)
        {
            _name = name;
            _pos = position;
            _formula = expression;
            _coltyp = colTyp;
            _groupOn = groupON;
        }

        public string Name { get { return _name; } }
        public int Position { get { return _pos; } }
        public string Expression { get { return _formula; } }
        public CustomColumnTyp ColumnType { get { return _coltyp; } }


        public string GroupOn
        {
            get { return _groupOn; }
        }
    }
}
