using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using PrintToolCore.DataSources;

namespace PrintToolCore.Report
{
    /// <summary>
    /// List layout over a system report source T (a BaseSysReportListSource or BaseSysReportSource):
    /// T loads the rows and their master records, the rows print as in ListReportReport under
    /// the company of T.
    /// </summary>
    public class BaseSysReportReport<T> : ListReportReport
    {
        public T Source { get; private set; }

        public new void LoadReport(DataTable DtSource, Dictionary<string, string> FilterInfo)
        {
            Source = Activator.CreateInstance<T>();
            typeof(T).GetMethod("Load", new Type[] { typeof(DataTable), typeof(Dictionary<string, string>) }).Invoke(Source, new object[] { DtSource, FilterInfo });
            Show(FilterInfo, DtSource.TableName);
        }

        public void LoadReport(DataRow DrSource, Dictionary<string, string> FilterInfo)
        {
            Source = Activator.CreateInstance<T>();
            typeof(T).GetMethod("Load", new Type[] { typeof(DataRow), typeof(Dictionary<string, string>) }).Invoke(Source, new object[] { DrSource, FilterInfo });
            Show(FilterInfo, DrSource.Table.TableName);
        }

        /// <summary>
        /// The rows of T's Data (one object or a list) as a table of their plain values.
        /// </summary>
        private void Show(Dictionary<string, string> FilterInfo, string Title)
        {
            object data = typeof(T).GetProperty("Data").GetValue(Source);
            IList items = data as IList ?? new ArrayList { data };
            DataTable dt = new DataTable(Title);
            Type itemType = data is IList ? typeof(T).GetProperty("Data").PropertyType.GetGenericArguments()[0] : typeof(T).GetProperty("Data").PropertyType;
            List<PropertyInfo> props = new List<PropertyInfo>();
            foreach (PropertyInfo p in itemType.GetProperties())
            {
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime))
                {
                    props.Add(p);
                    dt.Columns.Add(p.Name, t);
                }
            }
            foreach (object item in items)
            {
                DataRow dr = dt.NewRow();
                foreach (PropertyInfo p in props)
                    dr[p.Name] = item == null ? DBNull.Value : (p.GetValue(item) ?? DBNull.Value);
                dt.Rows.Add(dr);
            }
            BaseSysReport sys = Source as BaseSysReport;
            if (sys != null && sys.Company != null)
                lblCompany.Text = sys.Company.Name;
            base.LoadReport(dt, FilterInfo);
        }
    }
}
