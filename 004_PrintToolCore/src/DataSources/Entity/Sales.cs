using System.Data.SqlClient;
using PrintToolCore.Entity;

namespace PrintToolCore.DataSources.Entity
{
    /// <summary>
    /// Empty internal placeholder, visible only inside this assembly.
    /// </summary>
    class Sales
    {
    }
}
