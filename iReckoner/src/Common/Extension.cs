/*
 * Converts an array of objects into a DataTable whose columns mirror the public properties of the
 * first element, with one row per element.
 */
using System;
using System.Linq;
using System.Reflection;

namespace iReckoner.Common
{
   internal static class Extension
    {
        /// <summary>
        /// Returns null for an empty array. Nullable property types become their underlying type,
        /// since DataColumn doesn't accept Nullable&lt;T&gt;, and null values are stored as DBNull.
        /// Values go to columns by property position, so every element should have the first
        /// element's type.
        /// </summary>
        public static System.Data.DataTable CopyinDataTable(this Array source)
        {
            if (source.Length > 0)
            {


                System.Data.DataTable v_Table = new System.Data.DataTable();
                for (int v_ColCounter = 0; v_ColCounter < source.GetValue(0).GetType().GetProperties().Count(); v_ColCounter++)
                {
                    v_Table.Columns.Add(source.GetValue(0).GetType().GetProperties()[v_ColCounter].Name, Nullable.GetUnderlyingType(source.GetValue(0).GetType().GetProperties()[v_ColCounter].PropertyType) ?? source.GetValue(0).GetType().GetProperties()[v_ColCounter].PropertyType);
                }
                foreach (var v_Item in source)
                {
                    System.Data.DataRow v_Row = v_Table.NewRow();
                    for (int v_ColCounter = 0; v_ColCounter < v_Item.GetType().GetProperties().Count(); v_ColCounter++)
                    {
                        v_Row[v_ColCounter] = v_Item.GetType().GetProperties()[v_ColCounter].GetValue(v_Item, null) ?? DBNull.Value;
                    }
                    v_Table.Rows.Add(v_Row);
                }
                return v_Table;
            }
            else return null;
        }
    }
}
