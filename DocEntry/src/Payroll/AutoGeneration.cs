/*
 * Fills a DevExpress text editor with a database-computed value. It finds the expression
 * configured in the AutoGeneration XML layout for the company, unit, document, document type and
 * editor name, replaces control names with their current values, and runs the result as a SELECT
 * through the node service for the given profile. Errors inside the try blocks show a message box
 * instead of throwing.
 */
#region

using System;
using System.Data;
using System.Globalization;
using DevExpress.XtraEditors;
using Reckoner.References;
using TextBox = DevExpress.XtraEditors.TextEdit;


#endregion

namespace Payroll
{
    public static class AutoGeneration
    {
        public static void ApplyExpressions(string CompId, string UnitId, string DocId, string DocType, TextBox Edit,
            DataTable DtAllValueWithControls, string Profile)
        {
            Reckoner2xCurrent ox = new Reckoner2xCurrent();
            string xmlLayout = ox.GetXmlLayout("AutoGeneration.xml", DocumentNature.Masters);
            DataSet dataSet = new DataSet();
            dataSet.ReadXml(xmlLayout);
            DataView defaultView = dataSet.Tables[0].DefaultView;
            try
            {
                string expression = "", fieldType = "", fieldName = "";
                defaultView.RowFilter = string.Format("CompanyId='{0}' and UnitId='{1}' and DocId='{2}' and DocType='{3}' and FieldName='{4}'", new object[5]
                {
                    CompId,
                    UnitId,
                    DocId,
                    DocType,
                    Edit.Name
                });
                // Only the first matching row is used; with no match the editor is left unchanged.
                if (defaultView.Count > 0)
                {
                    expression = defaultView[0]["Expression"].ToString();
                    fieldType = defaultView[0]["Type"].ToString();
                    fieldName = defaultView[0]["FieldName"].ToString();
                    // Names are replaced textually in table row order. For Text fields every value
                    // becomes a quoted SQL string with quotes doubled.
                    foreach (DataRow row in DtAllValueWithControls.Rows)
                    {
                        if (fieldType == "Text")
                            expression = expression.Replace(Convert.ToString(row["Name"]),
                                string.Format("'{0}'", Convert.ToString(row["Value"]).Replace("'", "''")));
                        else
                            expression = expression.Replace(Convert.ToString(row["Name"]),
                                NumericOrQuoted(Convert.ToString(row["Value"])));
                    }
                    try
                    {
                        // With expression "Qty*2" and a row named Qty holding "5", this runs
                        // "Select 5*2" and the editor receives "10".
                        string script = "Select " + expression;
                        string result =
                            Current.NodeService.ExecuteSelectStatement(Profile, script)
                                .Tables[0]
                                .Rows[0][0]
                                .ToString();
                        Edit.EditValue = Convert.ToString(result);
                    }
                    catch (Exception)
                    {
                        // Also raised when the query returns no rows or tables.
                        XtraMessageBox.Show(
                            "Expression is not valid for auto Document Number generation, Please Define valid Expression",
                            "Reckoner3");
                    }
                }
            }
            catch (Exception)
            {
                // Loading the XML layout sits outside this try, so its errors propagate to the
                // caller.
                XtraMessageBox.Show("Expression is not valid", "Reckoner3");
            }
        }

        private static string NumericOrQuoted(string value)
        {
            decimal number;
            // Invariant culture: "12.5" and " -3e2 " go in bare (trimmed), while "1,000" or null
            // are quoted, the latter as ''.
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return value.Trim();
            return string.Format("'{0}'", (value ?? "").Replace("'", "''"));
        }
    }
}
