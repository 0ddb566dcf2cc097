using System;
using System.Collections.Generic;
using System.Data;

namespace PrintToolCore.Report
{
    /// <summary>
    /// One page for one report row: each field with its value, under the current company.
    /// </summary>
    public class MailMergeReport : ListReportReport
    {
        public void LoadReport(DataRow DrSource, Dictionary<string, string> FilterInfo)
        {
            DataTable dt = new DataTable(DrSource.Table.TableName);
            dt.Columns.Add("Field");
            dt.Columns.Add("Value");
            foreach (DataColumn col in DrSource.Table.Columns)
                dt.Rows.Add(col.ColumnName, Convert.ToString(DrSource[col]));
            lblCompany.Text = new PrintToolCore.Data.DocPrintData_talvovio().GetCompanyData("").Name;
            LoadReport(dt, FilterInfo);
        }
    }
}
