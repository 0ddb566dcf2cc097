using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace iReckoner.Masters.Print
{
    /// <summary>
    /// The print setting of one document (table "T" + DocId of General\PrintSetting.xml, which
    /// the print dialog reads: FileName, NoofPrintCopy, PrintName1..5): the header fields of the
    /// chosen layout and, below, all its layouts.
    /// </summary>
    public class PrintForm : XtraUserControl
    {
        static readonly string[] Fields = { "FileName", "NoofPrintCopy", "PrintName1", "PrintName2", "PrintName3", "PrintName4", "PrintName5" };
        LayoutControl layoutControl1;
        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public PrintForm()
        {
            layoutControl1 = new LayoutControl();
            layoutControl1.Dock = DockStyle.Fill;
            foreach (string Field in Fields)
            {
                TextEdit Edit = new TextEdit();
                Edit.Name = Field;
                layoutControl1.Controls.Add(Edit);
                layoutControl1.AddItem(Field, Edit);
            }
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.AddItem(new LayoutControlItem { Control = gridControl1 });
            Controls.Add(layoutControl1);
        }

        /// <summary>
        /// The client's PrintSetting.xml, at the path the print dialog reads it from.
        /// </summary>
        internal static string SettingPath()
        {
            return Path.GetTempPath().Replace("temp", "Ellalix\\Ir").Replace("Temp", "Ellalix\\iR\\Templates\\Client\\" + Current.ClientId + "\\General\\") + "PrintSetting.xml";
        }

        static DataSet ReadSettings()
        {
            DataSet Ds = new DataSet("PrintSetting");
            if (File.Exists(SettingPath()))
                Ds.ReadXml(SettingPath());
            return Ds;
        }

        /// <summary>
        /// The layouts stored for DocId ("T" + document id); when none is stored, the ones the document
        /// prints with until then (GenPrintSettings: the default settings, all their columns), or an
        /// empty table of the print columns.
        /// </summary>
        public DataTable GetPrintSetting(string DocId, string DocName)
        {
            DataSet Ds = ReadSettings();
            if (DocId != "" && Ds.Tables.Contains(DocId))
                return Ds.Tables[DocId].Copy();
            DataTable Dt = DocId != "" ? PrintToolCore.GenPrintSettings.GetPrintList("", DocId.Substring(1), "").Copy() : new DataTable();
            Dt.TableName = DocId;
            foreach (string Field in Fields) if (!Dt.Columns.Contains(Field)) Dt.Columns.Add(Field);
            return Dt;
        }

        /// <summary>
        /// Shows the first layout of Dt in the header fields (blank when Dt has none).
        /// </summary>
        public void Setvalue(DataTable Dt)
        {
            foreach (string Field in Fields)
            {
                Control[] Found = layoutControl1.Controls.Find(Field, true);
                if (Found.Length == 0) continue;
                Found[0].Text = Dt != null && Dt.Rows.Count > 0 && Dt.Columns.Contains(Field) ? Convert.ToString(Dt.Rows[0][Field]) : "";
            }
        }

        public void FillDetailSection(DataTable Dt)
        {
            gridControl1.DataSource = Dt;
            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Writes the header fields as the layout PrintType (the only one when PrintType is "")
        /// of DocId into PrintSetting.xml.
        /// </summary>
        public void SaveXml(string DocId, string DocName, string PrintType)
        {
            if (DocId == "")
            {
                XtraMessageBox.Show("Select the document.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataSet Ds = ReadSettings();
            if (!Ds.Tables.Contains(DocId))
                Ds.Tables.Add(GetPrintSetting(DocId, DocName));
            DataTable Dt = Ds.Tables[DocId];
            foreach (string Field in Fields)
                if (!Dt.Columns.Contains(Field)) Dt.Columns.Add(Field);
            DataRow Row = null;
            foreach (DataRow Dr in Dt.Rows)
                if (PrintType == "" || Convert.ToString(Dr["FileName"]) == PrintType) { Row = Dr; break; }
            if (Row == null) { Row = Dt.NewRow(); Dt.Rows.Add(Row); }
            foreach (string Field in Fields)
                Row[Field] = layoutControl1.Controls.Find(Field, true)[0].Text;
            Directory.CreateDirectory(Path.GetDirectoryName(SettingPath()));
            Ds.WriteXml(SettingPath());
            Current.NodeService.SaveEntityFile("General", "PrintSetting.xml", SettingPath());
            FillDetailSection(Dt.Copy());
            XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Removes the layouts of DocId from PrintSetting.xml.
        /// </summary>
        public void DeletePrint(string DocId, string DocName)
        {
            DataSet Ds = ReadSettings();
            if (!Ds.Tables.Contains(DocId)) return;
            Ds.Tables.Remove(DocId);
            Ds.WriteXml(SettingPath());
        }
    }
}
