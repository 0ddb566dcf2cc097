/*
 * Edits and stores one field's auto-number expression and its Text or Number type in
 * AutoGeneration.xml. The constructor lists the names the caller passes, then looks up the field's
 * stored row through Load and Find without adding one, so just opening the dialog writes nothing.
 * Save_Click reads the file again, lets Find add the row if it is missing, fills it and writes the
 * whole table back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using Reckoner.References;

namespace Payroll
{
    /// <summary>
    /// Defines the auto-number expression of one field (its row of AutoGeneration.xml: CompanyId,
    /// UnitId, DocId, DocType, FieldName, Expression, Type) that AutoGeneration.ApplyExpressions
    /// runs as "Select expression" after putting each header value in place of its Name.
    /// DtTable lists those names (Name, Value).
    /// </summary>
    public class ireckAutoGeneration : XtraForm
    {
        /// <summary>
        /// The five key values that, all matched as strings, pick this field's row in the stored
        /// table.
        /// </summary>
        readonly string CompId, UnitId, DocId, DocType, FieldName;
        readonly MemoEdit Expression = new MemoEdit();
        readonly ComboBoxEdit FieldType = new ComboBoxEdit();
        readonly ListBoxControl Names = new ListBoxControl();

        public ireckAutoGeneration(string CompId, string UnitId, string DocId, string DocType, DataTable DtTable, string FieldName)
        {
            this.CompId = CompId; this.UnitId = UnitId; this.DocId = DocId; this.DocType = DocType; this.FieldName = FieldName;
            Text = "Auto Generation : " + FieldName;
            Size = new System.Drawing.Size(520, 340);
            StartPosition = FormStartPosition.CenterParent;
            foreach (DataRow Dr in DtTable.Rows) Names.Items.Add(Convert.ToString(Dr["Name"]));
            Names.Dock = DockStyle.Left; Names.Width = 160;
            // Double-clicking a name appends it to the end of the expression text with no
            // separator, wherever the caret is.
            Names.DoubleClick += (s, e) => { if (Names.SelectedItem != null) Expression.Text += Convert.ToString(Names.SelectedItem); };
            FieldType.Properties.Items.AddRange(new object[] { "Text", "Number" });
            FieldType.Dock = DockStyle.Top; FieldType.EditValue = "Text";
            Expression.Dock = DockStyle.Fill;
            SimpleButton Save = new SimpleButton { Text = "Save", Dock = DockStyle.Bottom };
            Save.Click += Save_Click;
            Controls.Add(Expression); Controls.Add(FieldType); Controls.Add(Names); Controls.Add(Save);
            DataRow Old = Find(Load(), false);
            // When no row is stored yet, the expression stays empty and the type stays Text.
            if (Old != null) { Expression.Text = Convert.ToString(Old["Expression"]); FieldType.EditValue = Convert.ToString(Old["Type"]); }
        }

        /// <summary>The stored AutoGeneration.xml as a table; an empty one when none is stored.</summary>
        DataTable Load()
        {
            DataSet Ds = new DataSet("AutoGeneration");
            string Path = new Reckoner2xCurrent().GetXmlLayout("AutoGeneration.xml", DocumentNature.Masters);
            if (Path != "") Ds.ReadXml(Path);
            if (Ds.Tables.Count == 0) Ds.Tables.Add("Field");
            // Missing columns are added so that Find and Save can index them. For example, a file
            // whose rows carry only CompanyId and DocId still gets the other five columns, empty,
            // before any lookup.
            foreach (string C in new[] { "CompanyId", "UnitId", "DocId", "DocType", "FieldName", "Expression", "Type" })
                if (!Ds.Tables[0].Columns.Contains(C)) Ds.Tables[0].Columns.Add(C);
            return Ds.Tables[0];
        }

        /// <summary>
        /// Returns the first row whose five key columns equal this dialog's keys, so among
        /// duplicate rows only the earliest is ever read or updated. When none matches it returns
        /// null, or, with Add set, appends a row holding just the keys.
        /// </summary>
        DataRow Find(DataTable Dt, bool Add)
        {
            foreach (DataRow Dr in Dt.Rows)
                if (Convert.ToString(Dr["CompanyId"]) == CompId && Convert.ToString(Dr["UnitId"]) == UnitId && Convert.ToString(Dr["DocId"]) == DocId
                    && Convert.ToString(Dr["DocType"]) == DocType && Convert.ToString(Dr["FieldName"]) == FieldName) return Dr;
            if (!Add) return null;
            DataRow New = Dt.NewRow();
            New["CompanyId"] = CompId; New["UnitId"] = UnitId; New["DocId"] = DocId; New["DocType"] = DocType; New["FieldName"] = FieldName;
            Dt.Rows.Add(New);
            return New;
        }

        void Save_Click(object sender, EventArgs e)
        {
            try
            {
                // The table is read again here rather than kept from the constructor, so rows
                // stored for other fields since the dialog opened survive the rewrite.
                DataTable Dt = Load();
                DataRow Dr = Find(Dt, true);
                Dr["Expression"] = Expression.Text;
                Dr["Type"] = Convert.ToString(FieldType.EditValue);
                XmlDocument Doc = new XmlDocument();
                // The whole data set, including every other field's row, is serialized into an
                // XmlDocument for SaveLayoutXml.
                Doc.LoadXml(Dt.DataSet.GetXml());
                new Reckoner2xCurrent().SaveLayoutXml(Doc, "AutoGeneration.xml", DocumentNature.Masters);
                Close();
            }
            catch (Exception ex)
            {
                // Close is skipped on any failure, so the dialog stays open with the user's edits.
                XtraMessageBox.Show(ex.Message, "reckoner3");
            }
        }
    }
}
