/*
 * Turns a non-empty array into a DataTable with one column per public property of the first
 * element and one row per element.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Payroll.SalaryProjectedTax
{
    public static class ExtensionMethods
    {
        public static DataTable CopyinDataTable(this Array source)
        {
            if (source.Length > 0)
            {
                var table = new DataTable();
                for (var i = 0; i < source.GetValue(0).GetType().GetProperties().Count(); i++)
                {
                    // The column type unwraps Nullable, so an int? property becomes an int column,
                    // because DataTable does not accept nullable column types.
                    table.Columns.Add(source.GetValue(0).GetType().GetProperties()[i].Name, Nullable.GetUnderlyingType(source.GetValue(0).GetType().GetProperties()[i].PropertyType) ?? source.GetValue(0).GetType().GetProperties()[i].PropertyType);
                }
                foreach (var obj in source)
                {
                    var row = table.NewRow();
                    for (var i = 0; i < obj.GetType().GetProperties().Count(); i++)
                    {
                        // Values go in by property position, so every element must have the first
                        // element's property layout. Null values are stored as DBNull.Value.
                        row[i] = obj.GetType().GetProperties()[i].GetValue(obj, null) ?? DBNull.Value;
                    }
                    table.Rows.Add(row);
                }
                return table;
            }
            // An empty array returns null, not an empty table.
            return null;
        }
    }
}
