/*
 * Defines the settings objects a report viewer reads to build one report. ReportData is the
 * central holder: it carries the grid type, query, many string-valued column settings and flags,
 * and references to the smaller holders CustomDropDown, DependentEntity, CustomColumn and
 * Parameter. Apart from constructors, a few setter methods and plain property accessors, nothing
 * here runs logic. Callers create a ReportData, fill its fields and collections in any order, and
 * pass it on. Null-valued defaults (empty array slots, unassigned callbacks, unset running totals)
 * are left for readers to check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Reporting.R3.ReportViewer.ProcessReport;

namespace Reporting.R3.ReportViewer {
    /// <summary>
    /// Mutable settings bag for one report. Only Id, Name and MenuId are fixed by the constructor
    /// and have no setters; every other setting can change after construction.
    /// </summary>
    public class ReportData
    {
        private GridType _type = GridType.Grid;
        private string _query = "";
        private string _SearchOnColumn="";
        private object _Tag = null;
        /// <summary>
        /// The capacity of 5 only sizes the initial buffer. The dictionary still grows past five
        /// entries.
        /// </summary>
        public Dictionary<string, string> SubQuery = new Dictionary<string, string>(5);
        private string _name="";
        private string _subname="";
        private string _id = "";
        private string _total = "";
        private string _groupby = "";
        private string _average="";
        private string _sparse = "";
        private bool _enablesorting = false;
        private string _falsesorting = "";
        private string _oncolumn = "";
        private string _onpivotfilter = "";
        private string _hiddencolumn="";
        private string _absvaluecolumn = "";
        private string _crdrformating = "";
        /// <summary>
        /// Unlike most string settings here, this field starts as null rather than "". Readers must
        /// handle null until a value is assigned.
        /// </summary>
        private string _listOpenView;
        private bool _OnlyShowDefaultEntityValues = false;
        private bool _NoDefaultHistory = false;
        private string _removeZeroFilter = "";
        /// <summary>
        /// Both arrays start with ten empty strings, so readers can index 0 to 9 without null
        /// checks. Writing index 10 or higher throws IndexOutOfRangeException.
        /// </summary>
        public String[] Entity = new String[] { "", "", "", "", "", "", "", "", "", ""};
        public String[] EntityDefaultValues = new String[] { "", "", "", "", "", "", "", "", "", "" };
        public DependentEntity DependentEntity1=null;
        public Dictionary<string, CustomColumn> CustomColumns = new Dictionary<string, CustomColumn>();
        /// <summary>
        /// The five slots start as null, and a slot stays null until a caller assigns a
        /// CustomDropDown to it. Code that walks this array has to skip nulls.
        /// </summary>
        public CustomDropDown[] CustomDropDowns = new CustomDropDown[5];
        /// <summary>
        /// Like CustomDropDowns, this is a fixed array of five slots. Each slot is null until a
        /// Parameter is assigned to it.
        /// </summary>
        public Parameter[] ReportParameters = new Parameter[5];
        /// <summary>
        /// DateSelection starts at 5 unless a caller sets it.
        /// </summary>
        private int _date=5;
        private string _dateFilter = "";
        private bool _showDateFilter = true;
        private bool _defaultselection = false;
        private bool _canPlay = true;
        private bool _fullrefresh = false;
        private string _runningTotal = "";
        /// <summary>
        /// Stays null until SetRunningTotal is called, so RunningTotalfields can return null.
        /// </summary>
        private string[] _runningTotalfl =null;
        private bool allowEmptyColumn = true;
        private string _headertext = "";
        /// <summary>
        /// Stores the base column and the field list together; this method is the only place either
        /// is set. The array is kept by reference, so later changes the caller makes to it show
        /// through RunningTotalfields.
        /// </summary>
        public void SetRunningTotal(string BasedOn, string[] datafields)
        {
            _runningTotal = BasedOn;
            _runningTotalfl = datafields;
        }
        public Dictionary<string, string> VariationFields = new Dictionary<string, string>();
        public string DisplayField="";
        public string KeyField = "";
        public string ParentField = "";
        /// <summary>
        /// Three slots, each null until assigned, in the same way as CustomDropDowns.
        /// </summary>
        public CustomDropDown[] GenDocDropDown = new CustomDropDown[3];
        public String GenerationDocId = "";
        public string WrapedTextCol { get; set; }
        /// <summary>
        /// Filled only through SetEditableColumn. Because the field is internal, outside assemblies
        /// cannot read or change it.
        /// </summary>
        internal Dictionary<string, EditableColumn> EditableColumns = new Dictionary<string, EditableColumn>();
        public IDocHelperProcessReport DocHelper = null;
        public MailSenderReport ObjMailSenderReport = null;
        public Dictionary<string,OpenViewParameter>  listOpenViewParam =new Dictionary<string, OpenViewParameter>();
        /// <summary>
        /// AfterLoaded is null until a handler is assigned, so any code that invokes it must check
        /// for null first.
        /// </summary>
        public delegate void afterLoaded(object sender,System.Data. DataTable DtSource, ReportData InfoData);
        public afterLoaded AfterLoaded = null;
        private bool _cardview_default = false;
        /// <summary>
        /// Id and Name can be set only here, because their properties have no setters. Setting
        /// OnlyShowDefaultEntityValues to false matches the field's initial value.
        /// </summary>
        public ReportData(GridType type, string id, string name)
        {
            _type = type;
            _id = id;
            _name = name;
            OnlyShowDefaultEntityValues = false;
        }
        public string SearchOnColumn
        {
            get { return _SearchOnColumn; }
            set { _SearchOnColumn = value; }
        }
        public GridType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string Id
        {
            get { return _id; }
        }
        /// <summary>
        /// The menu entry of the report: its id.
        /// </summary>
        public string MenuId
        {
            get { return _id; }
        }
        public string Name
        {
            get { return _name; }
        }
        public string SubName
        {
            get { return _subname; }
            set { _subname = value; }
        }
        public string Query
        {
            get { return _query; }
            set { _query = value; }
        }
        public object Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }
        public string Total
        {
            get { return _total; }
            set { _total = value; }

        }
        public string Groupby
        {
            get { return _groupby; }
            set { _groupby = value; }

        }
        public string Average
        {
            get { return _average; }
            set { _average = value; }

        }
        public string Sparse
        {
            get { return _sparse; }
            set { _sparse = value; }

        }
        public bool EnableSorting
        {
            get { return _enablesorting; }
            set { _enablesorting = value; }

        }
        public string FalseSorting
        {
            get { return _falsesorting; }
            set { _falsesorting = value; }

        }
        public string OnColumns
        {
            get { return _oncolumn; }
            set { _oncolumn = value; }
        }
        public string OnPivotFilters
        {
            get { return _onpivotfilter; }
            set { _onpivotfilter = value; }
        }
        public string HiddenColumns
        {
            get { return _hiddencolumn; }
            set { _hiddencolumn = value; }
        }
        public string ListOpenView
        {
            get { return _listOpenView; }
            set { _listOpenView = value; }
        }
         /// <summary>
         /// Plain accessor for the absolute-value column setting, which starts as an empty string.
         /// </summary>
         public string AbsolouteValueColumns
        {
            get { return _absvaluecolumn; }
            set { _absvaluecolumn = value; }
        }
         public string CrDrFormatingColumns
         {
             get { return _crdrformating; }
             set { _crdrformating = value; }
         }
            public bool OnlyShowDefaultEntityValues
            {
                get { return _OnlyShowDefaultEntityValues; }
                set { _OnlyShowDefaultEntityValues = value; }
            }

         /// <summary>
         /// DateSelection reads and writes the integer that starts at 5, with no range check.
         /// </summary>
         public int DateSelection
         {
             get { return _date; }
             set { _date = value; }
         }
         public string DateFilterType
         {
             get { return _dateFilter; }
             set { _dateFilter = value; }
         }
        public bool ShowDateFilter
         {
             get { return _showDateFilter; }
             set { _showDateFilter = value; }
         }
         public bool IsDefaultSelection
         {
             get { return _defaultselection; }
             set { _defaultselection = value; }
         }
         public bool CanPlay
         {
            get { return _canPlay; }
            set { _canPlay = value; }

         }
        public bool FullRefresh
         {
            get { return _fullrefresh; }
            set { _fullrefresh = value; }
         }
         /// <summary>
         /// Read-only from inside the assembly. Its value comes only from SetRunningTotal and is ""
         /// before that call.
         /// </summary>
         internal string RunningTotalOn
         {
             get { return _runningTotal; }
         }
         /// <summary>
         /// Returns the array passed to SetRunningTotal, or null if that method was never called.
         /// </summary>
         internal string[] RunningTotalfields
         {
             get { return _runningTotalfl; }
         }
         public bool AllowEmptyColumn
         {
             get { return allowEmptyColumn; }
             set { allowEmptyColumn = value; }
         }
         public string HeaderText
         {
             get { return _headertext; }
             set { _headertext = value; }
         }
        public bool  CardView_Default
        {
            get { return _cardview_default; }
            set { _cardview_default = value; }
        }
        public bool  NoDefaultHistory
        {
            get { return _NoDefaultHistory; }
            set { _NoDefaultHistory = value; }
        }
        public string  RemoveZeroFilter
        {
            get { return _removeZeroFilter; }
            set { _removeZeroFilter = value; }
        }
        /// <summary>
        /// The parameter names hide the public fields, which is why the assignments use this. Each
        /// call replaces all three values at once.
        /// </summary>
        public void InitTreeReport(string DisplayField, string KeyField, string ParentField)
        {
            this.DisplayField = DisplayField;
            this.KeyField = KeyField;
            this.ParentField = ParentField;
        }

        public string HyperLink{ set; get; }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if FieldName is already registered and
        /// ArgumentNullException if it is null. Registering the same column twice therefore fails
        /// instead of overwriting it.
        /// </summary>
        public void SetEditableColumn(string  FieldName,ColumnEditorTyp EditorTyp,int maxLength)
        {
            EditableColumns.Add(FieldName, new EditableColumn(EditorTyp, maxLength));
        }
    }
    /// <summary>
    /// Describes one drop-down filter. The query, name, multi-select flag and dependency are fixed
    /// at construction; only the unit, date and read-only flags can change later.
    /// </summary>
    public class CustomDropDown
    {
        private bool _isUnitDependent=false;
        private bool _isDateDependent = false;
        public  string ReplaceWith
        {
            get { return _replaceWith; }
        }
        public string Pre_Query
        {
            get { return _PreQuery; }
        }
        public string Name
        {
            get { return _name; }
        }
        /// <summary>
        /// Holds 0 unless the second constructor supplied a value.
        /// </summary>
        public Int32 DependUpon
        {
            get { return _dependupon; }
        }
        public bool IsMultiSelect
        {
            get { return _isMultiSelect; }
        }
         
        public bool IsUnitDependent
        {
            get { return _isUnitDependent; }
            set { _isUnitDependent = value; }
        }
        public bool IsDateDependent
        {
            get { return _isDateDependent; }
            set { _isDateDependent = value; }
        }
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { _isReadOnly = value; }
        }
        private string _replaceWith="";
        private string _PreQuery="";
        private string _name="";
        private bool _isMultiSelect = true;
        private bool _isReadOnly = false;
        private Int32 _dependupon=0;
        /// <summary>
        /// Leaves DependUpon at 0 and is the only constructor that sets IsReadOnly. A call such as
        /// (q, "Unit", true) or (q, "Unit", true, false) binds here, because a bool literal cannot
        /// convert to Int32.
        /// </summary>
        public CustomDropDown(string PreQuery, string name, bool isMultiSelect,bool isUnitDependent=false, bool isDateDependent=false, bool isReadOnly=false)
        {
            _replaceWith = "";
            _PreQuery = PreQuery;
            _name = name;
            _isMultiSelect = isMultiSelect;
            IsUnitDependent= isUnitDependent;
            IsDateDependent= isDateDependent;
            IsReadOnly= isReadOnly;
        }
        /// <summary>
        /// Chosen when the fourth argument is an integer; for example (q, "Unit", true, 2) gives
        /// DependUpon 2 with both dependency flags false. IsReadOnly is not set here, so it stays
        /// false unless assigned afterwards.
        /// </summary>
        public CustomDropDown(string PreQuery, string name,bool isMultiSelect,Int32 Dependupon,bool isUnitDependent=false, bool isDateDependent=false)
        {
            _replaceWith = "";
            _PreQuery = PreQuery;
            _name = name;
            _isMultiSelect = isMultiSelect;
            _dependupon = Dependupon;
            IsUnitDependent= isUnitDependent;
            IsDateDependent= isDateDependent;
        }
    }
    /// <summary>
    /// A dependent entity's dependency index, query, name and multi-select flag. All four are set
    /// once in the constructor and exposed read-only.
    /// </summary>
    public class DependentEntity
    {
        public Int32 Depand_Upon
        {
            get { return _DependUpon; }
        }
        public string Pre_Query
        {
            get { return _PreQuery; }
        }
        public string Name
        {
            get { return _name; }
        }
        public bool IsMultiselect
        {
            get { return _isMultiselect; }
        }
        private string _PreQuery="";
        private string _name="";
        private Int32 _DependUpon=0;
        private bool _isMultiselect = true;
        /// <summary>
        /// Stores the four values as given, with no validation; null strings pass through
        /// unchanged.
        /// </summary>
        public DependentEntity(Int32 DependUpon,string PreQuery, string name,bool isMultiselect )
        {
            _DependUpon = DependUpon;
            _PreQuery = PreQuery;
            _name = name;
            _isMultiselect = isMultiselect;
        }
    }
    /// <summary>
    /// A computed column definition: name, position, type, expression and grouping column, all
    /// fixed at construction. The -1 initial position is always replaced by the constructor
    /// argument.
    /// </summary>
    public class CustomColumn
    {
        private string _name = "";
        private string _formula = "";
        private Int32 _pos=-1;
        private string _groupOn;
        private CustomColumnTyp _coltyp;

        public string Name
        {
            get { return _name; }
        }
        public Int32 Position
        {
            get { return _pos; }
        }
        public string Expression
        {
            get { return _formula; }
        }
        public CustomColumnTyp ColumnType
        {
            get { return _coltyp; }
        }
        /// <summary>
        /// Holds whatever groupON was passed to the constructor, including null.
        /// </summary>
        public string GroupOn { get { return _groupOn; } }
        /// <summary>
        /// Stores the arguments without checking them. Note that expression goes to _formula and
        /// colTyp to _coltyp, while the arguments arrive in a different order from the fields.
        /// </summary>
        public CustomColumn(string name,Int32 position,CustomColumnTyp colTyp,string expression,string groupON)
        {
            _name = name;
            _pos = position;
            _formula = expression;
            _coltyp = colTyp;
            _groupOn = groupON;   
        }
    }
    /// <summary>
    /// A named report parameter with an editor type and a list of values. Unlike the other holders,
    /// all three members stay writable after construction.
    /// </summary>
    public class Parameter
    {
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public ColumnEditorTyp ParamTyp
        {
            get { return _ParamTyp; }
            set { _ParamTyp = value; }
        }
        /// <summary>
        /// Returns the stored array itself, so changes made through this reference also change the
        /// parameter. It is null if the constructor received null.
        /// </summary>
        public String[] Values
        {
            get { return values; }
            set { values = value; }
        }
        private string _name = "";
        private ColumnEditorTyp _ParamTyp;
        private String[] values;
        /// <summary>
        /// Name is set through its property and the other two through their fields. The effect is
        /// the same, since the Name setter only stores the value.
        /// </summary>
        public Parameter(string name,ColumnEditorTyp typ,String[] vals)
        {
            Name = name;
            _ParamTyp = typ;
            values = vals;
        }

        
    }
}
