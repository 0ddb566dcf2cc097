/*
 * Maps ADO.NET data rows onto instances of a caller-chosen type by reflection.
 * DataTableToObjectSource and DataRowToObjectSource create one object per row, match each column
 * to a public property of the same name, and get each value from ToValueObject, converted to that
 * property's type. Columns with no matching property are skipped, and properties with no column
 * keep their constructed values.
 */
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace PrintToolCore
{
    #region Utility Class
    public class Utility
    {
        public Utility() { }
    } 
    #endregion

    #region Extensions
    public static class Extn
    {
        /// <summary>
        /// Returns one new T per row in row order, or an empty list for an empty table; T needs a
        /// public parameterless constructor.
        /// </summary>
        public static List<T> DataTableToObjectSource<T>(this System.Data.DataTable Dt)
        {
            try
            {
                List<T> tempList = new List<T>();
                T tempItem;
                System.Reflection.PropertyInfo tempPropertyInfo;
                foreach (System.Data.DataRow tempRow in Dt.Rows)
                {
                    tempItem = Activator.CreateInstance<T>();
                    foreach (System.Data.DataColumn column in Dt.Columns)
                    {
                        // Name lookup is case-sensitive, so a column "amount" does not fill a
                        // property "Amount".
                        tempPropertyInfo = tempItem.GetType().GetProperty(column.ColumnName);
                        if (tempPropertyInfo != null)
                        {
                            tempPropertyInfo.SetValue(tempItem, tempRow.ToValueObject(column, tempPropertyInfo.PropertyType));
                        }
                    }
                    tempList.Add(tempItem);
                }
                return tempList;
            }
            catch
            {
                // Any failure, such as a cast error from ToValueObject, becomes this Exception
                // with a fixed message, and the underlying exception is not attached.
                throw new Exception("Error in datatable to object source conversion. #DataTableToObjectSource#");
            }

        }
        /// <summary>
        /// Single-row form of the mapping above, reading the columns from the row's owning table.
        /// </summary>
        public static T DataRowToObjectSource<T>(this System.Data.DataRow Dr)
        {
            try
            {
                T tempItem = Activator.CreateInstance<T>();
                System.Reflection.PropertyInfo tempPropertyInfo;
                foreach (System.Data.DataColumn column in Dr.Table.Columns)
                {
                    tempPropertyInfo = tempItem.GetType().GetProperty(column.ColumnName);
                    if (tempPropertyInfo != null)
                    {
                        tempPropertyInfo.SetValue(tempItem, Dr.ToValueObject(column, tempPropertyInfo.PropertyType));
                    }
                }
                return tempItem;
            }
            catch
            {
                throw new Exception("Error in datarow to object source conversion. #DataRowToObjectSource#");
            }

        }
        /// <summary>
        /// For DBNull, non-nullable numbers give 0, DateTime gives DateTime.MinValue, nullable
        /// types give null, and any other type gives an empty string. So a decimal property gets 0m
        /// where a decimal? one gets null.
        /// </summary>
        public static System.Object ToValueObject(this System.Data.DataRow Row, System.Data.DataColumn Column, System.Type Type)
        {
            // decimal, int and long use Convert, so a stored long can fill an int property.
            // DateTime, short and the nullable types use Field, which throws unless the stored
            // value already has that underlying type.
            if (Type == typeof(DateTime))
                return ((Row[Column] == DBNull.Value) ? DateTime.MinValue : Row.Field<DateTime>(Column));
            else if (Type == typeof(decimal))
                return Row[Column] == DBNull.Value ? 0m : Convert.ToDecimal(Row[Column]);
            else if (Type == typeof(int))
                return Row[Column] == DBNull.Value ? 0 : Convert.ToInt32(Row[Column]);
            else if (Type == typeof(short))
                return Row[Column] == DBNull.Value ? (short)0 : Row.Field<short>(Column);
            else if (Type == typeof(long))
                return Row[Column] == DBNull.Value ? 0L : Convert.ToInt64(Row[Column]);
            else if (Type == typeof(DateTime?))
                return Row[Column] == DBNull.Value ? (DateTime?)null : Row.Field<DateTime?>(Column);
            else if (Type == typeof(decimal?))
                return Row[Column] == DBNull.Value ? (decimal?)null : Row.Field<decimal?>(Column);
            else if (Type == typeof(int?))
                return Row[Column] == DBNull.Value ? (int?)null : Row.Field<int?>(Column);
            else if (Type == typeof(short?))
                return Row[Column] == DBNull.Value ? (short?)null : Row.Field<short?>(Column);
            else if (Type == typeof(long?))
                return Row[Column] == DBNull.Value ? (long?)null : Row.Field<long?>(Column);
            else
                return Row[Column] == DBNull.Value ? "" : Row[Column].ToString();
        }
    }
    #endregion

    #region Enums
    public enum ApplicationType { Reckoner3, Reckoner4, iReckoner };
    public enum TemplateFor { Document = 1, ListReport = 2, PageReport = 3, DocGenPrint = 4 };
    /// <summary>
    /// Members after Pdf count up from 1, so Excel_03 is 2 and world_10_Text is 10.
    /// </summary>
    public enum ExportType { Pdf = 1, Excel_03, Excel_10, Mht, Rtf, Image, Html, Csv, Excel_10_Text, world_10_Text };
    public enum AppEntityType { Company, Unit, Account, Subledger, Customer, Supplier, Party, Item, Warehouse, Territory }
    #endregion
}
