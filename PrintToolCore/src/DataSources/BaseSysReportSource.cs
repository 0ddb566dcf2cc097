using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Reflection;
using System.Data;
using PrintToolCore.Codes;

namespace PrintToolCore.DataSources
{
    /// <summary>
    /// 系统导出报表基础类，集合列表型
    /// </summary>
    /// <typeparam name="T">列表中的类型</typeparam>
    public class BaseSysReportListSource<T> : BaseSysReport
    {
        /// <summary>
        /// 所有在该类T中绑定到实体中的属性值
        /// </summary>
        private Dictionary<PropertyInfo, FieldMapAttribute> allmaps;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseSysReportListSource()
        {
            // The map is built once per instance from T's public properties and reused for every
            // row in Load.
            allmaps = new Dictionary<PropertyInfo, FieldMapAttribute>();
            Type t = typeof(T);
            PropertyInfo[] propertys = t.GetProperties();
            foreach (PropertyInfo item in propertys)
            {
                // Inherited attributes count too. If there are several, only the first is used,
                // and properties without the attribute are never filled by Load.
                FieldMapAttribute[] attrs = (FieldMapAttribute[])item.GetCustomAttributes(typeof(FieldMapAttribute), true);
                if (attrs.Length > 0)
                {
                    allmaps.Add(item, attrs[0]);
                }
            }
        }

        /// <summary>
        /// 数据层主数据
        /// </summary>
        public List<T> Data { get; set; }

        /// <summary>
        /// 数据装载函数
        /// </summary>
        /// <param name="Dt">当前数据表</param>
        /// <param name="FilterInfo">用户筛选器信息</param>
        public virtual void Load(DataTable
            Dt, Dictionary<string, string> FilterInfo)
        {
            PrintToolCore.Data.EntityData entitydata = new PrintToolCore.Data.EntityData();
            // Rows are converted before any lookups run, so the lookup loop below sets values on
            // objects that already exist in Data.
            this.Data = Dt.DataTableToObjectSource<T>();
            //首先填充系统报表类型的属性
            //遍历当前类T中所有的属性,将属性中所绑定的实体的所有类型转换为列表，用于对应查找
            Dictionary<string, List<BaseEntitySource>> mapEntities = new Dictionary<string, List<BaseEntitySource>>();
            // Each mapped property costs one LoadData call that covers all rows, rather than one
            // query per row.
            foreach (KeyValuePair<PropertyInfo, FieldMapAttribute> map in allmaps)
            {
                // Every row adds its value from the mapped column, including repeats and empty
                // strings from DBNull cells. The column must exist in Dt, or the indexer throws.
                List<string> gids = Dt.AsEnumerable().Select(p => p[map.Value._FieldName].ToString()).ToList();
                List<BaseEntitySource> entities = entitydata.LoadData(map.Value._Entity, gids);
                //使用DataTable中的某字段从数据库中查找得到所需的实体列表
                mapEntities.Add(map.Key.Name, entities);
            }
            //此时mapEntities中的Key值已经是该类中所有存在实体绑定的属性名，Value是从数据库中查询获取得到实体列表
            foreach (T t in Data)
            {
                // Lookups are keyed by property name, so the dictionary built above has exactly
                // one list for each entry in allmaps.
                foreach (KeyValuePair<PropertyInfo, FieldMapAttribute> map in allmaps)
                {
                    //反射获取这些属性的对应实体数据
                    List<BaseEntitySource> entities = mapEntities[map.Key.Name];
                    // The id is read from the property of T that has the same name as the mapped
                    // column, not from the table row, so T must declare a property with exactly
                    // that name. A null value there throws on ToString.
                    var filters = entities.Where(p => p.Id == t.GetType().GetProperty(map.Value._FieldName).GetValue(t).ToString());
                    // If no entity matches the id, the property is set to null. If several match,
                    // the first one returned by LoadData wins.
                    map.Key.SetValue(t, filters.Count() > 0 ? filters.First() : null);
                }
            }
            //在财务过账界面，【账套名称】等信息由于是用户自定义，所以也无法遍历所有列进行对应。而且由于【账套名称】
            //关联的是当初添加账套的公司，而不是当前系统正在使用的公司，因此无法遍历实体，所以唯一的做法就是让用户
            //自己设置筛选器信息。

            PrintToolCore.Data.CommonDirectData cdd = new PrintToolCore.Data.DocPrintData_talvovio();
            // Company details always come from the current company, whatever the rows contain,
            // because the account set name cannot be derived from the entities.
            Company = cdd.GetCompanyData(Constant.CurCompanyStr);
        }
    }

    /// <summary>
    /// 用于建立列表的通用数据类
    /// </summary>
    public class ListCommonReportSource
    {
        /// <summary>
        /// 从SQL语句中动态获得的通用列
        /// </summary>
        public List<CommonReportSource> Data { get; set; }

        /// <summary>
        /// 从SQL语句中动态获得的通用列
        /// </summary>
        public CommonReportSource ColumnName { get; set; }
        
        /// <summary>
        /// 筛选器信息
        /// </summary>
        public ReportFilterInfoSource FilterInfo { get; set; }
        /// <summary>
        /// 公司信息
        /// </summary>
        public CompanyInfo CompanyInfo { get; set; } 

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="Dt">数据表</param>
        /// <param name="FilterInfo">筛选器信息</param>
        public void Load(DataTable Dt, Dictionary<string, string> FilterInfo)
        {
            if (this.Data == null)
            {
                this.Data = new List<CommonReportSource>();
            }
            if (ColumnName == null)
            {
                ColumnName = new CommonReportSource();
            }
            // An empty table adds no rows to Data, but the headings and company details are still
            // filled.
            foreach (DataRow item in Dt.Rows)
            {
                //首先填充系统报表类型的属性
                CommonReportSource data = new CommonReportSource();
                int i = 1;
                foreach (DataColumn column in Dt.Columns)
                {
                    // Column names are padded to two digits: i = 1 gives "Column01" and i = 12
                    // gives "Column12", which match CommonReportSource. DBNull cells become ""
                    // rather than null. Data is created at the start of Load if it is still null.
                    data.GetType().GetProperty("Column" + (i <= 9 ? "0" + i : "" + i)).SetValue(data, item[column] == DBNull.Value ? "" : item[column].ToString());
                    i++;
                    // After Column40 is set, i becomes 41, so any columns beyond the fortieth are
                    // dropped.
                    if (i > 40)
                    {
                        break;
                    }
                }
                this.Data.Add(data);
            }
            int j = 1;
            foreach (DataColumn column in Dt.Columns)
            {
                // Headings use the same numbering as the values, so heading ColumnNN labels value
                // ColumnNN. ColumnName is created at the start of Load if it is still null.
                ColumnName.GetType().GetProperty("Column" + (j <= 9 ? "0" + j : "" + j)).SetValue(ColumnName, column.ColumnName);
                j++;
                if (j > 40)
                {
                    break;
                }
            }

            PrintToolCore.Data.CommonDirectData cdd = new PrintToolCore.Data.DocPrintData_talvovio();
            // As in the list source, company details come from the current company and are loaded
            // only after all rows and headings are filled.
            CompanyInfo = cdd.GetCompanyData(Constant.CurCompanyStr);
        }
    }

    /// <summary>
    /// 用于单一数据的通用数据类
    /// </summary>
    public class SingleCommonReportSource
    {
        /// <summary>
        /// 主数据
        /// </summary>
        public CommonReportSource Data { get; set; }

        /// <summary>
        /// 公司信息
        /// </summary>
        public CompanyInfo CompanyInfo { get; set; }

        /// <summary>
        /// 筛选器信息
        /// </summary>
        public ReportFilterInfoSource FilterInfo { get; set; }
    }

    /// <summary>
    /// 通用数据类
    /// </summary>
    public class CommonReportSource
    {
        /// <summary>
        /// 可扩展属性列1
        /// </summary>
        public string Column01 { get; set; }

        /// <summary>
        /// 可扩展属性列2 
        /// </summary>
        public string Column02 { get; set; }

        /// <summary>
        /// 可扩展属性列3
        /// </summary>
        public string Column03 { get; set; }

        /// <summary>
        /// 可扩展属性列4
        /// </summary>
        public string Column04 { get; set; }

        /// <summary>
        /// 可扩展属性列5
        /// </summary>
        public string Column05 { get; set; }

        /// <summary>
        /// 可扩展属性列6
        /// </summary>
        public string Column06 { get; set; }

        /// <summary>
        /// 可扩展属性列7
        /// </summary>
        public string Column07 { get; set; }

        /// <summary>
        /// 可扩展属性列8
        /// </summary>
        public string Column08 { get; set; }

        /// <summary>
        /// 可扩展属性列9
        /// </summary>
        public string Column09 { get; set; }

        /// <summary>
        /// 可扩展属性列10
        /// </summary>
        public string Column10 { get; set; }

        /// <summary>
        /// 可扩展属性列11
        /// </summary>
        public string Column11 { get; set; }

        /// <summary>
        /// 可扩展属性列12
        /// </summary>
        public string Column12 { get; set; }

        /// <summary>
        /// 可扩展属性列13
        /// </summary>
        public string Column13 { get; set; }

        /// <summary>
        /// 可扩展属性列14
        /// </summary>
        public string Column14 { get; set; }

        /// <summary>
        /// 可扩展属性列15
        /// </summary>
        public string Column15 { get; set; }

        /// <summary>
        /// 可扩展属性列16
        /// </summary>
        public string Column16 { get; set; }

        /// <summary>
        /// 可扩展属性列17
        /// </summary>
        public string Column17 { get; set; }

        /// <summary>
        /// 可扩展属性列18
        /// </summary>
        public string Column18 { get; set; }

        /// <summary>
        /// 可扩展属性列19
        /// </summary>
        public string Column19 { get; set; }

        /// <summary>
        /// 可扩展属性列20
        /// </summary>
        public string Column20 { get; set; }

        /// <summary>
        /// 可扩展属性列21
        /// </summary>
        public string Column21 { get; set; }

        /// <summary>
        /// 可扩展属性列22
        /// </summary>
        public string Column22 { get; set; }

        /// <summary>
        /// 可扩展属性列23
        /// </summary>
        public string Column23 { get; set; }

        /// <summary>
        /// 可扩展属性列24
        /// </summary>
        public string Column24 { get; set; }

        /// <summary>
        /// 可扩展属性列25
        /// </summary>
        public string Column25 { get; set; }

        /// <summary>
        /// 可扩展属性列26
        /// </summary>
        public string Column26 { get; set; }

        /// <summary>
        /// 可扩展属性列27
        /// </summary>
        public string Column27 { get; set; }

        /// <summary>
        /// 可扩展属性列28
        /// </summary>
        public string Column28 { get; set; }

        /// <summary>
        /// 可扩展属性列29
        /// </summary>
        public string Column29 { get; set; }

        /// <summary>
        /// 可扩展属性列30
        /// </summary>
        public string Column30 { get; set; }

        /// <summary>
        /// 可扩展属性列31
        /// </summary>
        public string Column31 { get; set; }

        /// <summary>
        /// 可扩展属性列32
        /// </summary>
        public string Column32 { get; set; }

        /// <summary>
        /// 可扩展属性列33
        /// </summary>
        public string Column33 { get; set; }

        /// <summary>
        /// 可扩展属性列34
        /// </summary>
        public string Column34 { get; set; }

        /// <summary>
        /// 可扩展属性列35
        /// </summary>
        public string Column35 { get; set; }

        /// <summary>
        /// 可扩展属性列36
        /// </summary>
        public string Column36 { get; set; }

        /// <summary>
        /// 可扩展属性列37
        /// </summary>
        public string Column37 { get; set; }

        /// <summary>
        /// 可扩展属性列38
        /// </summary>
        public string Column38 { get; set; }

        /// <summary>
        /// 可扩展属性列39
        /// </summary>
        public string Column39 { get; set; }

        /// <summary>
        /// 可扩展属性列40
        /// </summary>
        public string Column40 { get; set; }
    }
}
