/*
 * Holds the settings and data for one dashboard item. Each property reads and writes its own
 * private backing field with no checks, so callers must fill in everything beyond the id, name and
 * display type after construction.
 */
using System.Collections.Generic;
using System.Data;
using Reporting.R3.ReportViewer;


namespace Reporting.R3.DashBoards
{
    /// <summary>
    /// Dash Board Item info class
    /// </summary>
    public class ItemInfo
    {
        /// <summary>
        /// Every field the constructor does not set keeps its default: reference fields such as the
        /// column list, data table, query and report data start out null, and numbers start at
        /// zero.
        /// </summary>
        private DisplayType _dispType;
        private string _name;
        private string _id;
        private int _topN;
        private bool _showOthers;
        private List<string> _columns;
        private string _sortOnColumn;
        private bool _isGroupByData;
        private string _totals;
        private string _helpText;
        private string _chartArgument;
        private DataTable _dtSource;
        private string _linkedReportID;
        private string _query;
        private int _dateInterval;
        private string _info;
        private ReportData _reportInfo;
        private bool _visible;

        public DisplayType DispType { get => _dispType; set => _dispType = value; }
        public string Name { get => _name; set => _name = value; }
        public string ID { get => _id; set => _id = value; }

        public int TopN { get => _topN; set => _topN = value; }
        public bool ShowOthers { get => _showOthers; set => _showOthers = value; }
        /// <summary>
        /// The setter stores the caller's list itself rather than a copy, so later changes to that
        /// list show through this property.
        /// </summary>
        public List<string> Columns { get => _columns; set => _columns = value; }
        public string SortOnColumn { get => _sortOnColumn; set => _sortOnColumn = value; }
        public bool IsGroupByData { get => _isGroupByData; set => _isGroupByData = value; }
        public string Totals { get => _totals; set => _totals = value; }
        public string HelpText { get => _helpText; set => _helpText = value; }
        public string ChartArgument { get => _chartArgument; set => _chartArgument = value; }
        public DataTable DtSource { get => _dtSource; set => _dtSource = value; }
        public string LinkedReportID { get => _linkedReportID; set => _linkedReportID = value; }
        public string Query { get => _query; set => _query = value; }
        public int DateInterval { get => _dateInterval; set => _dateInterval = value; }
        public string Info { get => _info; set => _info = value; }
        public ReportData ReportInfo { get => _reportInfo; set => _reportInfo = value; }
        public bool Visible { get => _visible; set => _visible = value; }

        /// <summary>
        /// Dash Board Item info ctor
        /// </summary>
        /// <param name="id">Dashboard item id</param>
        /// <param name="name">Dashboard item name</param>
        /// <param name="dispType">Dashboard display type</param>
        public ItemInfo(string id, string name, DisplayType dispType)
        {
            // These assignments go through the properties, and the values are stored as given,
            // including null.
            ID = id;
            Name = name;
            DispType = dispType;
            // Items start visible. Every other flag, such as ShowOthers and IsGroupByData, starts
            // false.
            Visible = true;
        }
    }
}
