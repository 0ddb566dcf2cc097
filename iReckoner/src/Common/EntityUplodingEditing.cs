/*
 * Hosts one CSVUploding control for the entity chosen in a combo, which is filled from the table
 * names in Entity.xml. A row of buttons routes to that control's calls for template export,
 * upload, edit, add, columns, modify, validation and save. Changing the combo disposes the current
 * control and builds a fresh one in the main panel, so every button acts on the entity shown when
 * it is clicked. Each button's action is wrapped so that an exception shows as an error box
 * instead of leaving the click handler. The form's save delegate also forwards to the current
 * control's save.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace iReckoner.Common
{
    /// <summary>
    /// Bulk upload and editing of masters (menus 1_4_45 items, 1_4_46 customers, 1_4_47 suppliers;
    /// any entity of Entity.xml can be picked): CSVUploding in a window, with its template export,
    /// file upload (CSV, Excel), editing of the saved records, blank entry rows, column choice,
    /// validation and save (also the main toolbar's Save).
    /// </summary>
    public class EntityUplodingEditing : Reckoner.References.ParentReferenceXtraFrom
    {
        ComboBoxEdit cmbEntity = new ComboBoxEdit();
        PanelControl panelTop = new PanelControl();
        PanelControl panelMain = new PanelControl();
        CSVUploding cSVUploding;

        public EntityUplodingEditing(string MenuId)
        {
            AppMenuId = MenuId;
            Text = "Upload / Edit Masters";
            panelTop.Dock = DockStyle.Top;
            panelTop.Height = 34;
            panelMain.Dock = DockStyle.Fill;
            // The Fill panel is added before the Top panel so that docking gives the top strip its
            // 34 pixels first and the main panel the rest.
            Controls.Add(panelMain);
            Controls.Add(panelTop);
            cmbEntity.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbEntity.SetBounds(6, 6, 150, 20);
            panelTop.Controls.Add(cmbEntity);
            int X = 162;
            // Buttons run left to right from x=162, 96 pixels apart (92 wide plus a 4-pixel gap):
            // the first is at 162, the second at 258 and the ninth at 930.
            foreach (var Action in new Tuple<string, Action>[] {
                Tuple.Create<string, Action>("Template CSV", () => cSVUploding.DownloadFileForMate(Entity, "csv")),
                Tuple.Create<string, Action>("Template Excel", () => cSVUploding.DownloadFileForMate(Entity, "xls")),
                Tuple.Create<string, Action>("Upload File", UploadFile),
                Tuple.Create<string, Action>("Edit Saved", () => cSVUploding.UpdateEntity(Entity)),
                Tuple.Create<string, Action>("Add New", () => cSVUploding.AddNew(Entity)),
                Tuple.Create<string, Action>("Columns", () => cSVUploding.uplodecolumn()),
                Tuple.Create<string, Action>("Modify", () => cSVUploding.ModifyMaster()),
                Tuple.Create<string, Action>("Validate", () => cSVUploding.ValidData()),
                Tuple.Create<string, Action>("Save", () => cSVUploding.SaveMaster()) })
            {
                SimpleButton Btn = new SimpleButton { Text = Action.Item1 };
                Btn.SetBounds(X, 6, 92, 22);
                X += 96;
                Action Run = Action.Item2;
                Btn.Click += (s, e) => { try { Run(); } catch (Exception ex) { XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error); } };
                panelTop.Controls.Add(Btn);
            }
            DataSet Ds = new DataSet();
            Ds.ReadXml(Path.Combine(Application.StartupPath, "Entity.xml"));
            foreach (DataTable Table in Ds.Tables)
                cmbEntity.Properties.Items.Add(Table.TableName);
            // The handler is attached before the selection is set, so setting the selection below
            // builds the first CSVUploding; until that happens, every button's action would find
            // it null.
            cmbEntity.SelectedIndexChanged += (s, e) => NewUploader();
            // Menu 1_4_46 opens on Customer, 1_4_47 on Supplier and any other menu on Item; if
            // that name is not among the items, the index stays negative and the next line falls
            // back to the first table.
            cmbEntity.SelectedItem = MenuId == "1_4_46" ? "Customer" : MenuId == "1_4_47" ? "Supplier" : "Item";
            if (cmbEntity.SelectedIndex < 0 && cmbEntity.Properties.Items.Count > 0) cmbEntity.SelectedIndex = 0;
            save = () => cSVUploding.SaveMaster();
            close_del = Close;
            ClientSize = new System.Drawing.Size(1100, 600);
        }

        /// <summary>
        /// Name of the selected table, or an empty string when nothing is selected.
        /// </summary>
        string Entity { get { return Convert.ToString(cmbEntity.SelectedItem); } }

        void NewUploader()
        {
            // The previous control is removed and disposed before its replacement is made, so the
            // panel holds only one uploader at a time.
            if (cSVUploding != null) { panelMain.Controls.Remove(cSVUploding); cSVUploding.Dispose(); }
            cSVUploding = new CSVUploding("CSV", Entity);
            cSVUploding.Dock = DockStyle.Fill;
            panelMain.Controls.Add(cSVUploding);
        }

        /// <summary>Picks a CSV or Excel file of the entity and loads it into the grid.</summary>
        void UploadFile()
        {
            using (OpenFileDialog Dialog = new OpenFileDialog { Filter = "CSV or Excel (*.csv;*.xls;*.xlsx)|*.csv;*.xls;*.xlsx" })
                if (Dialog.ShowDialog() == DialogResult.OK)
                    cSVUploding.ReadExcel(Dialog.FileName, "Yes", Entity);
        }

    }
}
