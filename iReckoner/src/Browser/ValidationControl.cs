/*
 * Lets the user view and edit the validation rules of one field of one document: a mandatory flag
 * plus min, max and precision values, kept as rows in an XML file. ApplyValidations reads the file
 * and splits its rows in two. The record matching the current
 * CompanyId/UnitId/DocId/DocType/ValidatingField supplies its RegFunc string to GfilterRow, and
 * every other record is copied into GxmlTable. Choosing a type in the combo builds labels and
 * masked editors from the validations templates and prefills them from GfilterRow. Save appends a
 * rebuilt record to GxmlTable, while Delete leaves it out. Both serialize the table into Xnode,
 * which callers read through GetXml.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using iReckoner.Browser;

namespace iReckoner.Browser
{
    public partial class ValidationControl : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Parsed pairs from GfilterRow, e.g. "mandatory=1;min=5" gives {mandatory:1, min:5}. It is
        /// rebuilt on every load_fields call.
        /// </summary>
        Dictionary<string, string> funcvalue = new Dictionary<string, string>();
        /// <summary>
        /// Templates keyed by type name. Entries are separated by ';' and each has the form
        /// "key~Label_Text". The key is stored as the editor's ToolTip, and the label is shown with
        /// underscores turned into spaces.
        /// </summary>
        Dictionary<string, string> validations = new Dictionary<string, string>();

        public ValidationControl()
        {
            InitializeComponent();
        }
        string GCompanyId;
        string GUnitId;
        string GDocId;
        string GDocType;
        string GValidatingField;
        string Gfilter;
        string GRestorePath;
        DataTable GxmlTable;
        string GfilterRow;
        string current_type = "";
        /// <summary>
        /// Entry point for a field whose type is fixed to decimal. The path is obtained from
        /// Current for "Val". The userID parameter is not read.
        /// </summary>
        public void Validation( string CompanyId,string UnitId,string DocId,string DocType,string ValidatingField,string userID)
        {
            GCompanyId= CompanyId;
            GUnitId=UnitId;
            GDocId=DocId;
            GDocType=DocType;
            GValidatingField=ValidatingField;
            string path = Current.GetGenericFilePath("Val");
            // Because of this fixed value, the mapping below gives Decimal, so the combo offers
            // that type alone.
            string datatype = "decimal";
            ApplyValidations(GCompanyId, GUnitId, GDocId, GDocType, GValidatingField, path, datatype);
           
        }

        /// <summary>
        /// Must run once per instance before the form is shown. A second call would hit duplicate
        /// keys in the validations dictionary, and Dictionary.Add throws on those.
        /// </summary>
        public void ApplyValidations( string CompanyId, string UnitId, string DocId, string DocType, string ValidatingField,string xmlpath,string datatype)
        {
            GCompanyId = CompanyId;
            GUnitId = UnitId;
            GDocId = DocId;
            GDocType = DocType;
            GValidatingField = ValidatingField;
            validationDataType DataType = validationDataType.Any;
            // Maps a SQL-style type name, compared in lower case, to a validation type. Character
            // types and unknown names both give Any. No name maps to Text, so Text is reached only
            // through the Any choices.
            datatype = datatype.ToLower();
            switch (datatype)
            {
                case "date":
                case "datetimeoffset":
                case "datetime2":
                case "smalldatetime":
                case "datetime":
                case "time":
                    DataType = validationDataType.Date;
                    break;
                case "char":
                case "varchar":
                case "text":
                case "nchar":
                case "nvarchar":
                case "ntext":
                case "string":
                    DataType = validationDataType.Any;
                    break;
                case "bigint":
                case "numeric":
                case "int":
                case "bit":
                case "smallint":
                     DataType = validationDataType.Number;
                    break;
                case "decimal":
                case "smallmoney":
                case "money":
                case "float":
                     DataType = validationDataType.Decimal;
                    break;
                default:
                    DataType = validationDataType.Any;
                    break;

            }

            // Number and Text have two editor slots, min and max. Decimal and Date add extra
            // entries: precision for Decimal, and a label beginning with '-' for the Date min.
            validations.Add("Number", "mandatory~mandatory ;  min~Minimum_Number ; max~Maximum_Number");
            validations.Add("Decimal", "mandatory~mandatory;  min~Minimum_Number ; max~Maximum_Number ;precision~precision");
            validations.Add("Text", "mandatory~mandatory;     min~Minimum_Length;  max~Maximum_Length");
            validations.Add("Date", "mandatory~mandatory;     min~-Minimum_Date;   max~Maximum_Date");

            // Editors stay hidden until load_fields shows the ones the chosen type needs.
            this.lbltext1.Visible = this.lblText2.Visible = this.lblText3.Visible = this.lblText4.Visible = false;
            this.textEdit1.Visible = this.textEdit2.Visible = this.textEdit3.Visible = this.textEdit4.Visible = false;

            // DataTable.Select filter that picks this field's record. Every value is quote-escaped
            // because each is wrapped in single quotes.
            Gfilter = string.Format("CompanyId ='{0}' and UnitId = '{1}' and DocId = '{2}' and DocType = '{3}' and ValidatingField = '{4}'", EscapeFilterValue(GCompanyId), EscapeFilterValue(GUnitId), EscapeFilterValue(GDocId), EscapeFilterValue(GDocType), EscapeFilterValue(GValidatingField));
            DataSet Defaultds = new DataSet();
            Defaultds.Tables.Clear();
            {
                try
                {
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // DTDs are refused and no resolver is set, so the reader fetches no external
                    // entities while loading the file.
                    readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(xmlpath, readerSettings))
                    {
                        Defaultds.ReadXml(reader);
                    }
                    GxmlTable = CreateDataTable();
                    GfilterRow = "";
                    // An XML file with no tables leaves GxmlTable empty and GfilterRow blank, so
                    // saving writes only the new record.
                    if (Defaultds.Tables.Count > 0)
                        Insert_into_table(GxmlTable, Defaultds.Tables[0], Gfilter);
                }
                catch (Exception ex) {
                    // Only the message is kept, so callers receive a plain Exception without the
                    // original type or stack.
                    throw new Exception(ex.Message);
                } 
              
                
              
            }
            // Combo items are the enum values themselves, which the change handler casts back. For
            // Any, the indexes are 0 = Decimal, 1 = Number and 2 = Text.
            switch (DataType.ToString())
            {
                case "Number":
                    comboBoxEdit1.Properties.Items.Add(DataType);
                    break;
                case "Decimal":
                    comboBoxEdit1.Properties.Items.Add(DataType);
                    break;
                case "Text":
                    comboBoxEdit1.Properties.Items.Add(DataType);
                    break;
                case "Date":
                    comboBoxEdit1.Properties.Items.Add(DataType);
                    break;
                case "Any":
                    comboBoxEdit1.Properties.Items.Add(validationDataType.Decimal);
                    comboBoxEdit1.Properties.Items.Add(validationDataType.Number);
                    comboBoxEdit1.Properties.Items.Add(validationDataType.Text);
                    break;
                default:
                    break;
            }

            // Setting SelectedIndex on the freshly filled combo raises SelectedIndexChanged, and
            // that runs load_fields. For Any, the stored type picks the index: "Text" gives 2,
            // "Number" or "1" gives 1, and anything else, including no stored record, gives 0.
            if (DataType == validationDataType.Any)
                comboBoxEdit1.SelectedIndex = (current_type == "Text") ? 2 : ((current_type=="Number" || current_type == "1") ? 1 : 0);
            else
                comboBoxEdit1.SelectedIndex = 0;
        }
        /// <summary>
        /// Doubles single quotes so a value such as O'Neil stays inside its filter literal. Null is
        /// returned as is and formats as empty text.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        /// <summary>
        /// Parses the serialized table into Xnode and then closes the form. Invalid XML leaves the
        /// form open and throws.
        /// </summary>
        private void saveValidations(string getXML)
        {
            try
            {
                Xnode = new XmlDocument();
                Xnode.LoadXml(getXML);
                this.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
    }
        /// <summary>
        /// Returns null until Save or Delete has run.
        /// </summary>
        public XmlDocument GetXml() {
            return Xnode; }
    
        
        XmlDocument Xnode;

        /// <summary>
        /// Splits xmltable around filter. Select returns an array, so removing matched rows while
        /// looping over it is allowed. When several rows match, the last one sets GfilterRow and
        /// current_type. The remaining rows are copied by position into globaltable, so its column
        /// order from CreateDataTable must match. Any column missing from the XML makes the row
        /// indexer throw.
        /// </summary>
        void Insert_into_table(DataTable globaltable, DataTable xmltable,string filter)
        {
            try
            {
                globaltable.Rows.Clear();
                GfilterRow = "";
                string DataType = "";
                foreach (DataRow dr in xmltable.Select(filter))
                {
                    GfilterRow = dr["RegFunc"].ToString();
                    DataType = dr["DataType"].ToString();
                    xmltable.Rows.Remove(dr);


                }
                // With no match, DataType stays "", so the Any branch selects Decimal.
                current_type = DataType;
                foreach (DataRow dr in xmltable.Rows)
                {
                    globaltable.Rows.Add(dr["CompanyId"], dr["UnitId"], dr["DocId"], dr["DocType"], dr["ValidatingField"], dr["DataType"], dr["RegFunc"]);
                }

            
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Shows one label and editor per non-mandatory template entry, filling slots 1, 2, 3 in
        /// order. The mandatory entry drives checkEdit1 instead. For Decimal, min goes to slot 1,
        /// max to slot 2 and precision to slot 3. A type missing from validations, such as Any,
        /// shows nothing.
        /// </summary>
        void load_fields(validationDataType type,string fieldname)
        {
            funcvalue.Clear();
            checkEdit1.Checked = false;
            if (GfilterRow.Length > 0)
            {
                foreach (string str2 in GfilterRow.Split(';'))
                {
                    // Each part must contain '='. A trailing ';' or a repeated key in the stored
                    // string makes this line throw. Text after a second '=' is dropped.
                    funcvalue.Add(str2.Split('=')[0], str2.Split('=')[1]);
                }

            }


           if(validations.ContainsKey(type.ToString()))
           {
               int count = 1;

               string[] fun_strings = validations[type.ToString()].Split(';');


                foreach(string s  in fun_strings)
                {
                    if (s.Contains("mandatory"))
                    {
                        string func = s.Split('~')[0].Trim();
                        if (funcvalue.ContainsKey(func))
                        {
                            if ( funcvalue[func] =="1")
                                checkEdit1.Checked = true;
                            else
                                checkEdit1.Checked = false;
                        }
                    }
                    else
                    {
                        // Control names are matched without regard to case, so "lbltext2" finds
                        // lblText2.
                        Control[] lbl = this.Controls.Find("lbltext" + count, true);
                        if (lbl.Length > 0)
                        {
                            LabelControl cont = (LabelControl)lbl[0];
                            cont.Visible = true;
                            // The label part is not trimmed, so surrounding spaces in the template
                            // stay in the text.
                            cont.Text = s.Split('~')[1].Replace("_", " ");
                            Control[] txbx = this.Controls.Find("textEdit" + count, true);
                            TextEdit txt = (TextEdit)txbx[0];
                            txt.Visible = true;
                            string func = s.Split('~')[0].Trim();

                            if (comboBoxEdit1.SelectedItem.ToString().Trim() == "Number" || comboBoxEdit1.SelectedItem.ToString().Trim() == "Text")
                            {
                                if (func == "min" || func == "max")
                                {
                                    // Number and Text limits accept digits only, such as 10. For
                                    // Text these are lengths.
                                    txt.Properties.Mask.EditMask = "\\d+";
                                    txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                                }

                            }

                            if (comboBoxEdit1.SelectedItem.ToString().Trim() == "Decimal")
                            {
                                if (func == "min" || func == "max")
                                {
                                    // Up to four decimal places are allowed, e.g. 12.5 or 3.1416.
                                    // Precision itself takes whole digits.
                                    txt.Properties.Mask.EditMask = "\\d*\\.?\\d{0,4}";
                                    txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                                }
                                if (func == "precision")
                                {
                                    txt.Properties.Mask.EditMask = "\\d+";
                                    txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                                }
                            }

                            if (comboBoxEdit1.SelectedItem.ToString().Trim() == "Date")
                            {
                                if (func == "min" || func == "max")
                                {
                                    txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                                }

                            }
                            // The ToolTip carries the rule key, and Save rebuilds "key=value" from
                            // it.
                            txt.ToolTip = func;
                            if (funcvalue.ContainsKey(func))
                            {
                                txt.Text = funcvalue[func];
                            }
                            count++;
                        }
                    }
                }


           }

        }

        /// <summary>
        /// Builds seven string columns. Their order is the positional order used by Rows.Add in
        /// Insert_into_table and in Save.
        /// </summary>
        private DataTable CreateDataTable()
        {
            DataTable ValidationTable = new DataTable("validations");
            DataColumn TransactionColumn;
            TransactionColumn = new DataColumn();
            TransactionColumn.DataType = System.Type.GetType("System.String");
            TransactionColumn.ColumnName = "CompanyId";
            ValidationTable.Columns.Add(TransactionColumn);

            TransactionColumn = new DataColumn();
            TransactionColumn.DataType = System.Type.GetType("System.String");
            TransactionColumn.ColumnName = "UnitId";
            ValidationTable.Columns.Add(TransactionColumn);

            TransactionColumn = new DataColumn();
            TransactionColumn.DataType = System.Type.GetType("System.String");
            TransactionColumn.ColumnName = "DocId";
            ValidationTable.Columns.Add(TransactionColumn);

            TransactionColumn = new DataColumn();
            TransactionColumn.DataType = System.Type.GetType("System.String");
            TransactionColumn.ColumnName = "DocType";
            ValidationTable.Columns.Add(TransactionColumn);

            TransactionColumn = new DataColumn();
            TransactionColumn.DataType = System.Type.GetType("System.String");
            TransactionColumn.ColumnName = "ValidatingField";
            ValidationTable.Columns.Add(TransactionColumn);


            TransactionColumn = new DataColumn();
            TransactionColumn.DataType = System.Type.GetType("System.String");
            TransactionColumn.ColumnName = "DataType";
            ValidationTable.Columns.Add(TransactionColumn);


            TransactionColumn = new DataColumn();
            TransactionColumn.DataType = System.Type.GetType("System.String");
            TransactionColumn.ColumnName = "RegFunc";
            ValidationTable.Columns.Add(TransactionColumn);



            TransactionColumn = new DataColumn();


            return ValidationTable;
        }
        /// <summary>
        /// Fills a new row by column name rather than by position and adds it to myTable.
        /// </summary>
        private void AddDataToTable(
        string CompId, string UnitId, string DocId, string DocType, string ValidatingField, string DataType, string RegFunc,
        DataTable myTable)
        {

            // Create a new row from scratch.
            DataRow row;
            row = myTable.NewRow();
            row["CompanyId"] = CompId;
            row["UnitId"] = UnitId;
            row["DocId"] = DocId;
            row["DocType"] = DocType;
            row["ValidatingField"] = ValidatingField;
            row["DataType"] = DataType;
            row["RegFunc"] = RegFunc;


            // Add the row to the table.
            myTable.Rows.Add(row);


        }
        /// <summary>
        /// Wraps GxmlTable in a new DataSet so GetXml emits every row as a validations element.
        /// </summary>
        private void saveXML()
        {
            try
            {
                DataSet newds=new DataSet();
                newds.Tables.Add(GxmlTable);
                string newXML=newds.GetXml();
                saveValidations(newXML);
            }
            catch(Exception ex)
            {
             throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Clears old masks before load_fields so a mask from the previous type is not left on a
        /// reused editor.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lbltext1.Visible = this.lblText2.Visible = this.lblText3.Visible = this.lblText4.Visible = false;
            this.textEdit1.Visible = this.textEdit2.Visible = this.textEdit3.Visible = this.textEdit4.Visible = false;
            this.textEdit1.Properties.Mask.EditMask = this.textEdit2.Properties.Mask.EditMask = this.textEdit3.Properties.Mask.EditMask = this.textEdit4.Properties.Mask.EditMask = "";
            this.textEdit1.Properties.Mask.MaskType = this.textEdit2.Properties.Mask.MaskType = this.textEdit3.Properties.Mask.MaskType = this.textEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            validationDataType type = ((validationDataType)comboBoxEdit1.SelectedItem);
            load_fields(type, GValidatingField);
        }

        /// <summary>
        /// Rebuilds the RegFunc string. For example, checked mandatory, min 1, max 10 and a blank
        /// precision give "mandatory=1;min=1;max=10". Hidden and empty editors are skipped.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            string funcString = "";
            if (checkEdit1.Checked)
                funcString = "mandatory=1;";
            else
                funcString = "mandatory=0;";
            // Visits textEdit1 through textEdit4, the four slots load_fields can show.
            for (int i = 1; i < 5; i++)
            {
                Control[] txbx = this.Controls.Find("textEdit" + i, true);
                Control cnt = (Control)txbx[0];
                TextEdit txt = (TextEdit)cnt;
                if (txt.Visible)
                {
                    if (txt.Text.Length > 0)
                    {
                        funcString += txt.ToolTip + "=" + txt.Text + ";";
                    }
                }
            }
            // Removes the final ';'. The mandatory part guarantees there is at least one to
            // remove.
            funcString = funcString.Substring(0, funcString.Length - 1);
            // Appends the new record after the other records. The old record for this field was
            // already removed by Insert_into_table.
            GxmlTable.Rows.Add(GCompanyId, GUnitId, GDocId, GDocType, GValidatingField, comboBoxEdit1.SelectedItem, funcString);
            saveXML();
            XtraMessageBox.Show("Please reload this form to apply this change.");
        }

        /// <summary>
        /// Saves GxmlTable without a record for this field. Since Insert_into_table removed the old
        /// one, this deletes its rules from the output XML.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            saveXML();
        }
    }
}
