/*
 * Turns an array of objects into a DataTable whose columns copy the first element's public
 * properties, then adds one row per element.
 */
using System;
using System.Data;
using System.Linq;

namespace Print.R3.ExtensionMethods
{
    public static class ExtensionMethods
    {
        public static DataTable CopyinDataTable(this Array source)
        {
            // An empty array returns null, not an empty table, so callers must check before
            // binding.
            if (source.Length <= 0) return null;
            else
            {
                DataTable dtTemp = new DataTable();

                for (int i = 0; i < source.GetValue(0).GetType().GetProperties().Count(); i++)
                {
                    // A DataColumn cannot be typed as Nullable, so an int? property becomes an
                    // Int32 column.
                    dtTemp.Columns.Add(source.GetValue(0).GetType().GetProperties()[i].Name, Nullable.GetUnderlyingType(source.GetValue(0).GetType().GetProperties()[i].PropertyType) ?? source.GetValue(0).GetType().GetProperties()[i].PropertyType);
                }

                foreach (var temp in source)
                {
                    DataRow dr = dtTemp.NewRow();

                    for (int i = 0; i < temp.GetType().GetProperties().Count(); i++)
                    {
                        // Values are matched to columns by property position, so every element
                        // must have the first element's property order; a null value is stored as
                        // DBNull.
                        dr[i] = temp.GetType().GetProperties()[i].GetValue(temp, null) ?? DBNull.Value;
                    }

                    dtTemp.Rows.Add(dr);
                }

                return dtTemp;
            }
        }
    }
}
