/*
 * Lets a user pick a document definition, view its stored print settings in an embedded print
 * form, and save or delete them. On load, the document picker is filled from t_doc_defn. Choosing
 * a document fetches its settings and either shows them directly or, when several rows come back,
 * fills a second picker with their file names and shows them through that picker's change handler.
 * CustomMuldt is the state these handlers and SaveXml share: it holds the multi-row settings of
 * the current document, and is empty when there is at most one row. Delete removes the entry,
 * uploads PrintSetting.xml through the node service and reloads the settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Reckoner.References;

namespace iReckoner.Masters.Print
{
    /// <summary>
    /// Derives from ParentReferenceXtraFrom; the constructor sets that base's save delegate and
    /// Formflag.
    /// </summary>
    public class UserPrintForm : ParentReferenceXtraFrom
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private PrintForm printForm1;
        private LookUpEdit DocIdLook;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem2;
        private LookUpEdit PrintType;
        private LayoutControlItem lbl_PartintType;
        /// <summary>
        /// Holds every setting row of the selected document when it has more than one. It starts
        /// empty, so until a document is picked, saves go without a print type and PrintType
        /// changes are ignored.
        /// </summary>
        private DataTable CustomMuldt = new DataTable();
        private IContainer components = null;

        public UserPrintForm()
        {
            this.InitializeComponent();
            // The base form's save action is wired to SaveXml.
            this.save = new Save(this.SaveXml);
            base.Formflag = true;
        }

        private void SaveXml()
        {
            try
            {
                // A non-empty CustomMuldt means a variant is selected, so its file name goes with
                // the save; otherwise the document is saved without a print type.
                if (this.CustomMuldt.Rows.Count > 0)
                {
                    // PrintType.Text is the selected FileName, because the picker uses FileName as
                    // both its display and value member.
                    this.printForm1.SaveXml(Convert.ToString(this.DocIdLook.EditValue), Convert.ToString(this.DocIdLook.Text), Convert.ToString(this.PrintType.Text));
                }
                else
                {
                    this.printForm1.SaveXml(Convert.ToString(this.DocIdLook.EditValue), Convert.ToString(this.DocIdLook.Text), "");
                }
            }
            catch (Exception ex)
            {
                // A failed save is reported to the user as the exception message instead of being
                // rethrown.
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void UserPrintForm_Load(object sender, EventArgs e)
        {
            // Ids are prefixed with "T"; the listed DocIds are left out of the picker.
            string sqlstatement = "select concat_ws('','T',DocId) Id,DocDesc from t_doc_defn where DocId not in (30000001,30000002,30000003,30000004,30000005,\n                                30000006,30000007,30000008,30000009,30000010,30000029,30000048,30000081,30000082,30000083,30000201)";
            // Only the first result set is used, and a copy of it is bound to the picker.
            DataTable dataTable = Current.NodeService.ExecuteSelectStatement(Current.Profile, sqlstatement).Tables[0];
            this.DocIdLook.Properties.DataSource = dataTable.Copy();
            // The edit value is the "T"-prefixed Id, while the text is DocDesc; the print form's
            // calls always receive the two together.
            this.DocIdLook.Properties.ValueMember = "Id";
            this.DocIdLook.Properties.DisplayMember = "DocDesc";
        }

        private void DocId_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                LookUpEdit lookUpEdit = (LookUpEdit)sender;
                // Settings are looked up with both the Id and the description of the chosen
                // document.
                DataTable printSetting = this.printForm1.GetPrintSetting(Convert.ToString(lookUpEdit.EditValue), Convert.ToString(lookUpEdit.Text));
                // More than one row means the document has several layout variants. Rows are kept
                // in CustomMuldt and narrowed to distinct FileName values for the variant picker,
                // and the first variant is selected and loaded through PrintType_EditValueChanged.
                if (printSetting.Rows.Count > 1)
                {
                    this.lbl_PartintType.Visibility = LayoutVisibility.Always;
                    this.CustomMuldt = printSetting.Copy();
                    // ToTable with distinct set to true keeps one row per FileName, so rows with
                    // FileName A, A, B give a picker listing A and B.
                    DataTable dataTable = printSetting.DefaultView.ToTable(true, new string[1]
                    {
            "FileName"
                    });
                    this.PrintType.Properties.DataSource = dataTable.Copy();
                    this.PrintType.Properties.ValueMember = "FileName";
                    this.PrintType.Properties.DisplayMember = "FileName";
                    object firstFileName = dataTable.Rows[0][0];
                    // If EditValue already equals the first file name, assigning it again would
                    // not be a change, so the handler is called directly; otherwise the assignment
                    // raises the event.
                    if (object.Equals(this.PrintType.EditValue, firstFileName))
                        this.PrintType_EditValueChanged(this.PrintType, EventArgs.Empty);
                    else
                        this.PrintType.EditValue = firstFileName;
                }
                else
                {
                    this.lbl_PartintType.Visibility = LayoutVisibility.Never;
                    // A result of one row or none goes straight to the print form, Setvalue first
                    // and then FillDetailSection, the same order the other handlers use.
                    this.printForm1.Setvalue(printSetting);
                    this.printForm1.FillDetailSection(printSetting);
                    // Clearing CustomMuldt here makes SaveXml pass an empty print type and makes
                    // PrintType_EditValueChanged do nothing.
                    this.CustomMuldt = new DataTable();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void PrintName_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user answers Yes.
                if (XtraMessageBox.Show("Do you want to delete Print?", "iReckoner", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.printForm1.DeletePrint(Convert.ToString(this.DocIdLook.EditValue), Convert.ToString(this.DocIdLook.Text));
                    // The upload path comes from the temp folder by replacing "temp" or "Temp" in
                    // it, so it only changes when the temp path holds one of those exact
                    // spellings.
                    string tempPath_New = Path.GetTempPath().Replace("temp", "Ellalix\\Ir").Replace("Temp", "Ellalix\\iR\\Templates\\Client\\" + Current.ClientId + "\\General\\") + "PrintSetting.xml";
                    // The file at the derived path is handed to SaveEntityFile under the name
                    // PrintSetting.xml with the "General" argument.
                    Current.NodeService.SaveEntityFile("General", "PrintSetting.xml", tempPath_New);
                    XtraMessageBox.Show("Records delete  successfully");
                    // Settings are read again after the delete so the print form shows what is now
                    // stored.
                    DataTable printSetting = this.printForm1.GetPrintSetting(Convert.ToString(this.DocIdLook.EditValue), Convert.ToString(this.DocIdLook.Text));
                    // Unlike DocId_EditValueChanged, this reload does not split variants, so every
                    // returned row goes to the print form at once and the PrintType picker is left
                    // as it was.
                    this.printForm1.Setvalue(printSetting);
                    this.printForm1.FillDetailSection(printSetting);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void PrintType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty CustomMuldt means the current document has at most one layout, so a
                // PrintType change has nothing to filter.
                if (this.CustomMuldt.Rows.Count <= 0)
                    return;
                // Single quotes are doubled because the text is placed inside a DataTable.Select
                // string literal; a name such as O'Brien would otherwise break the filter
                // expression.
                string text = (this.PrintType.Text ?? "").Replace("'", "''");
                // Select is run twice with the same filter; when no row matches, Clone() gives an
                // empty table with the same columns, so the print form is reset rather than left
                // on the previous variant.
                DataTable table = this.CustomMuldt.Select("FileName='" + text + "'").Length > 0 ? this.CustomMuldt.Select("FileName='" + text + "'").CopyToDataTable<DataRow>() : this.CustomMuldt.Clone();
                // The filtered rows, or the empty clone, are applied with Setvalue before
                // FillDetailSection, as elsewhere.
                this.printForm1.Setvalue(table);
                this.printForm1.FillDetailSection(table);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Designer components are released only when disposing is true; the base form is disposed
        /// in either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the document picker, the print-type picker (hidden until a document has several
        /// variants), the Delete button and the print form beneath them, which starts with Visible
        /// set to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.simpleButton1 = new SimpleButton();
            this.printForm1 = new PrintForm();
            this.DocIdLook = new LookUpEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.PrintType = new LookUpEdit();
            this.lbl_PartintType = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.DocIdLook.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.PrintType.Properties).BeginInit();
            ((ISupportInitialize)this.lbl_PartintType).BeginInit();
            this.SuspendLayout();
            this.layoutControl1.Controls.Add((Control)this.PrintType);
            this.layoutControl1.Controls.Add((Control)this.simpleButton1);
            this.layoutControl1.Controls.Add((Control)this.printForm1);
            this.layoutControl1.Controls.Add((Control)this.DocIdLook);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(327, 262, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1273, 487);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.simpleButton1.Location = new System.Drawing.Point(1197, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(64, 22);
            this.simpleButton1.StyleController = (IStyleController)this.layoutControl1;
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "Delete";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.printForm1.Location = new System.Drawing.Point(12, 38);
            this.printForm1.Name = "printForm1";
            this.printForm1.Size = new System.Drawing.Size(1249, 437);
            this.printForm1.TabIndex = 6;
            this.printForm1.Visible = false;
            this.DocIdLook.Location = new System.Drawing.Point(93, 12);
            this.DocIdLook.Name = "DocIdLook";
            this.DocIdLook.Properties.Buttons.AddRange(new EditorButton[1]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.DocIdLook.Properties.NullText = "";
            this.DocIdLook.Size = new System.Drawing.Size(198, 20);
            this.DocIdLook.StyleController = (IStyleController)this.layoutControl1;
            this.DocIdLook.TabIndex = 4;
            this.DocIdLook.EditValueChanged += new EventHandler(this.DocId_EditValueChanged);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[5]
            {
        this.layoutControlItem1,
        this.layoutControlItem3,
        this.emptySpaceItem1,
        this.layoutControlItem2,
        this.lbl_PartintType
            });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1273, 487);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = (Control)this.DocIdLook;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(283, 26);
            this.layoutControlItem1.Text = "Document Name";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(78, 13);
            this.layoutControlItem3.Control = (Control)this.printForm1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1253, 441);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(530, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(655, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.Control = (Control)this.simpleButton1;
            this.layoutControlItem2.Location = new System.Drawing.Point(1185, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(68, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.PrintType.Location = new System.Drawing.Point(376, 12);
            this.PrintType.Name = "PrintType";
            this.PrintType.Properties.Buttons.AddRange(new EditorButton[1]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.PrintType.Properties.NullText = "";
            this.PrintType.Size = new System.Drawing.Size(162, 20);
            this.PrintType.StyleController = (IStyleController)this.layoutControl1;
            this.PrintType.TabIndex = 8;
            this.PrintType.EditValueChanged += new EventHandler(this.PrintType_EditValueChanged);
            this.lbl_PartintType.Control = (Control)this.PrintType;
            this.lbl_PartintType.Location = new System.Drawing.Point(283, 0);
            this.lbl_PartintType.Name = "lbl_PartintType";
            this.lbl_PartintType.Size = new System.Drawing.Size(247, 26);
            this.lbl_PartintType.Text = "Print Type";
            this.lbl_PartintType.TextSize = new System.Drawing.Size(78, 13);
            this.lbl_PartintType.Visibility = LayoutVisibility.Never;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1273, 487);
            this.Controls.Add((Control)this.layoutControl1);
            this.Name = "UserPrintForm";
            this.Text = "UserPrintForm";
            this.Load += new EventHandler(this.UserPrintForm_Load);
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.DocIdLook.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            ((ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.PrintType.Properties).EndInit();
            ((ISupportInitialize)this.lbl_PartintType).EndInit();
            this.ResumeLayout(false);
        }
    }
}
