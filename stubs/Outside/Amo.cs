// Stand-in for Analysis Management Objects (namespace Microsoft.AnalysisServices; no registry this
// project uses serves it, and there is no SSAS server on this machine): only the types and members
// the program names. Connecting fails as it does where no server answers, so the program's own
// "server not reached" paths run.
using System.Collections.Generic;

namespace Microsoft.AnalysisServices
{
    public class Server
    {
        public bool Connected { get; private set; }
        public DatabaseCollection Databases { get; } = new DatabaseCollection();

        public void Connect(string connectionString)
        {
            throw new System.Net.Sockets.SocketException(10061);
        }

        public XmlaResultCollection Execute(string command)
        {
            throw new System.InvalidOperationException("Not connected to an Analysis Services server.");
        }
    }

    public class DatabaseCollection : List<Database>
    {
        public Database FindByName(string name) { return Find(d => d.Name == name); }
    }

    public class Database
    {
        public string Name { get; set; }
        public List<Cube> Cubes { get; } = new List<Cube>();
    }

    public class Cube
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public List<CubeDimension> Dimensions { get; } = new List<CubeDimension>();
        public List<MeasureGroup> MeasureGroups { get; } = new List<MeasureGroup>();
        public ActionCollection Actions { get; } = new ActionCollection();
    }

    public class CubeDimension
    {
        public string Name { get; set; }
        public Dimension Dimension { get; set; }
    }

    public class Dimension
    {
        public List<Hierarchy> Hierarchies { get; } = new List<Hierarchy>();
        public List<DimensionAttribute> Attributes { get; } = new List<DimensionAttribute>();
    }

    public class Hierarchy { public string Name { get; set; } }

    public class DimensionAttribute { public string Name { get; set; } }

    public class MeasureGroup
    {
        public string Name { get; set; }
        public List<Measure> Measures { get; } = new List<Measure>();
    }

    public class Measure
    {
        public string Name { get; set; }
        public override string ToString() { return Name; }
    }

    public class Action
    {
        public string Name { get; set; }
        public string Target { get; set; }
    }

    public class ActionCollection : List<Action> { }

    public class XmlaResult { }

    public class XmlaResultCollection : List<XmlaResult> { }
}
