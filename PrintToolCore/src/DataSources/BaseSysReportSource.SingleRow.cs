/*
 * Builds a report source from one data row. The constructor records T's properties that carry a
 * FieldMapAttribute; Load then converts the row to a T, fills each recorded property with the
 * entity its mapped id names, and finally loads company data.
 */
using PrintToolCore.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace PrintToolCore.DataSources
{
    public class BaseSysReportSource<T> : BaseSysReport
    {
        /// <summary>
        /// Filled once in the constructor; both loops in Load iterate it.
        /// </summary>
        private Dictionary<PropertyInfo, FieldMapAttribute> allmaps;
        public T Data { get; set; }

        public BaseSysReportSource()
        {
            allmaps = new Dictionary<PropertyInfo, FieldMapAttribute>();
            Type tt = typeof(T);

            foreach (PropertyInfo pi in tt.GetProperties())
            {
                // Inherited attributes count, and when several are found only the first is kept.
                FieldMapAttribute[] fmap = (FieldMapAttribute[])pi.GetCustomAttributes(typeof(FieldMapAttribute), true);
                //if entity data is mapped get it from database  
                if (fmap.Length > 0)
                    allmaps.Add(pi, fmap[0]);
            }
        }

        public virtual void Load(System.Data.DataRow Dr, Dictionary<string, string> FilterInfo)
        {
            EntityData ed = new EntityData();

            //convert datarow to T object
            Data = Dr.DataRowToObjectSource<T>();

            Dictionary<string, List<BaseEntitySource>> entDt = new Dictionary<string, List<BaseEntitySource>>();
            foreach (KeyValuePair<PropertyInfo, FieldMapAttribute> kv in allmaps)
            {
                // One LoadData call is made per mapping, each with a single id taken from the
                // row's column named by _FieldName.
                string entId = Dr[kv.Value._FieldName].ToString();
                List<BaseEntitySource> entList = ed.LoadData(kv.Value._Entity, new List<string>() { entId });
                entDt.Add(kv.Key.Name, entList);
            }

            //set the entity data matching the mapped ids
            foreach (KeyValuePair<PropertyInfo, FieldMapAttribute> kv in allmaps)
            {
                // The match uses the id read back from Data's property of that name, not the row;
                // with no match the property is set to null.
                IEnumerable<BaseEntitySource> dt = entDt[kv.Key.Name].Where(p => p.Id == Data.GetType().GetProperty(kv.Value._FieldName).GetValue(Data).ToString());
                kv.Key.SetValue(Data, dt.Count() > 0 ? dt.First() : null);
            }

            //load company
            Company = new DocPrintData_talvovio().GetCompanyData("");
        }
    }
}
