/*
 * Declares Sales as an internal class with no fields, properties or methods.
 */
using System.Data.SqlClient;

namespace PrintToolCore.DataSources.Entity
{
    class Sales
    {
    }
}
