// Stand-in for ADOMD.NET (Microsoft.AnalysisServices.AdomdClient). The registry's package does not
// run on this machine (its connection type calls Windows-only functions when first touched), and
// there is no Analysis Services server here: only the types and members the program names.
// Opening a connection fails as it does where no server answers, so the program's own
// "server not reached" paths run.
using System;
using System.Collections.Generic;
using System.Data;

namespace Microsoft.AnalysisServices.AdomdClient
{
    public class AdomdConnection : IDisposable
    {
        public AdomdConnection(string connectionString) { ConnectionString = connectionString; }
        public string ConnectionString { get; set; }
        public ConnectionState State { get; private set; } = ConnectionState.Closed;
        public CubeCollection Cubes { get; } = new CubeCollection();

        public void Open()
        {
            throw new AdomdConnectionException("A connection cannot be made. Ensure that the server is running.");
        }

        /// <summary>
        /// Does nothing in this stub, while ADOMD.NET switches the connection's current database.
        /// </summary>
        public void ChangeDatabase(string database) { }
        /// <summary>
        /// Only resets State, which stays Closed here because Open never succeeds; in ADOMD.NET
        /// State becomes Open after a successful Open.
        /// </summary>
        public void Close() { State = ConnectionState.Closed; }
        public void Dispose() { Close(); }

        public DataSet GetSchemaDataSet(string schemaName, AdomdRestrictionCollection restrictions)
        {
            throw new AdomdConnectionException("The connection is not open.");
        }
    }

    public class AdomdConnectionException : Exception
    {
        public AdomdConnectionException(string message) : base(message) { }
    }

    public class AdomdCommand
    {
        public AdomdCommand(string commandText, AdomdConnection connection) { CommandText = commandText; Connection = connection; }
        public string CommandText { get; set; }
        public AdomdConnection Connection { get; set; }
        public CellSet ExecuteCellSet() { throw new AdomdConnectionException("The connection is not open."); }
        public AdomdDataReader ExecuteReader(CommandBehavior behavior) { throw new AdomdConnectionException("The connection is not open."); }
    }

    /// <summary>
    /// Always empty in this stub: Read gives false, FieldCount is 0 and every indexed or named
    /// field throws, whereas an ADOMD.NET reader returns the rows of its command.
    /// </summary>
    public class AdomdDataReader : IDisposable
    {
        public int FieldCount { get { return 0; } }
        public object this[int ordinal] { get { throw new IndexOutOfRangeException(); } }
        public bool Read() { return false; }
        public string GetName(int i) { throw new IndexOutOfRangeException(); }
        public Type GetFieldType(int i) { throw new IndexOutOfRangeException(); }
        public int GetValues(object[] values) { return 0; }
        public void Close() { }
        public void Dispose() { }
    }

    public class AdomdRestrictionCollection : List<KeyValuePair<string, object>>
    {
        public void Add(string name, object value) { Add(new KeyValuePair<string, object>(name, value)); }
    }

    public class CellSet
    {
        public AxisCollection Axes { get; } = new AxisCollection();
        public OlapInfo OlapInfo { get; } = new OlapInfo();
        public Cell this[int index1, int index2] { get { throw new ArgumentOutOfRangeException(); } }
    }

    public class Cell
    {
        public object Value { get; set; }
        public string FormattedValue { get; set; }
    }

    public class AxisCollection : List<Axis> { }

    public class Axis
    {
        public PositionCollection Positions { get; } = new PositionCollection();
        public Set Set { get; } = new Set();
    }

    public class Set
    {
        public HierarchyCollection Hierarchies { get; } = new HierarchyCollection();
    }

    public class HierarchyCollection : List<Hierarchy> { }

    public class Hierarchy
    {
        public string Caption { get; set; }
        public string UniqueName { get; set; }
        public string Name { get; set; }
    }

    public class PositionCollection : List<Position> { }

    public class Position
    {
        public MemberCollection Members { get; } = new MemberCollection();
    }

    public class MemberCollection : List<Member> { }

    public class Member
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public string UniqueName { get; set; }
        public int LevelDepth { get; set; }
        public string LevelName { get; set; }
        public Member Parent { get; set; }
    }

    public class OlapInfo
    {
        public CubeInfo CubeInfo { get; } = new CubeInfo();
    }

    public class CubeInfo
    {
        public List<OlapInfoCube> Cubes { get; } = new List<OlapInfoCube>();
    }

    public class OlapInfoCube
    {
        public string CubeName { get; set; }
        public DateTime LastDataUpdate { get; set; }
    }

    public class CubeCollection : List<CubeDef>
    {
        public CubeDef this[string name] { get { return Find(c => c.Name == name); } }
    }

    public class CubeDef
    {
        public string Name { get; set; }
        public MeasureCollection Measures { get; } = new MeasureCollection();
    }

    public class MeasureCollection : List<Measure> { }

    public class Measure
    {
        public string Name { get; set; }
        public string UniqueName { get; set; }
        public PropertyCollection Properties { get; } = new PropertyCollection();
    }

    public class PropertyCollection : List<Property> { }

    public class Property
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
