/*
 * Shows the DataSet table named MdxTable in a DevExpress pivot grid and lets the user export,
 * print and style it. On Load, DisplayData turns each table column into a pivot field. Whenever a
 * field changes area, the captions of all column-area fields are saved on the parent's Tag, and
 * the next DisplayData reads that Tag to put those columns back in the column area. The hidden
 * panel builds calculated data fields from a name and an expression. Export runs on the UI thread
 * while a second thread shows a progress form, and the two threads coordinate through a shared
 * flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Threading;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.Data;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraReports.UI;
using Reporting.MyControl;
using Reporting.Component;
using DevExpress.Utils.Menu;
using DevExpress.Utils;

namespace Reporting
{
    public class UscMDXDataGridDevX : UserControl
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.ButtonEdit beExpression;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit teBonusName;
        private DevExpress.XtraEditors.SimpleButton btnAddExp;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        internal DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;

        /// <summary>
        /// Must hold a table named MdxTable before Load fires, because DisplayData reads it without
        /// checking.
        /// </summary>
        private DataSet MainDs = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Last field whose value header was left-clicked; it is the target for conditional
        /// formatting.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField select_field = null;
        /// <summary>
        /// Holds the asterisk-joined captions of the column-area fields, rebuilt on every area
        /// change.
        /// </summary>
        string _temp = "";

        public UscMDXDataGridDevX()
        {
            InitializeComponent();
        }
        public UscMDXDataGridDevX(DataSet _ds)
        {
            InitializeComponent();
            MainDs = _ds;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UscMDXDataGridDevX));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddExp = new DevExpress.XtraEditors.SimpleButton();
            this.teBonusName = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.beExpression = new DevExpress.XtraEditors.ButtonEdit();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBonusName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btnAddExp);
            this.panelControl1.Controls.Add(this.teBonusName);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.beExpression);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(839, 26);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Visible = false;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(597, -3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 9;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Visible = false;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(695, 2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(142, 22);
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.Text = "Conditional Formatting";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnAddExp
            // 
            this.btnAddExp.Location = new System.Drawing.Point(360, 1);
            this.btnAddExp.Name = "btnAddExp";
            this.btnAddExp.Size = new System.Drawing.Size(33, 23);
            this.btnAddExp.TabIndex = 7;
            this.btnAddExp.Text = "Add";
            this.btnAddExp.Click += new System.EventHandler(this.btnAddExp_Click);
            // 
            // teBonusName
            // 
            this.teBonusName.EditValue = "";
            this.teBonusName.Location = new System.Drawing.Point(258, 3);
            this.teBonusName.Name = "teBonusName";
            this.teBonusName.Properties.Mask.EditMask = "Name";
            this.teBonusName.Size = new System.Drawing.Size(99, 20);
            this.teBonusName.TabIndex = 6;
            this.teBonusName.EditValueChanged += new System.EventHandler(this.teBonusName_EditValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Georgia", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "fx";
            // 
            // beExpression
            // 
            this.beExpression.Enabled = false;
            this.beExpression.Location = new System.Drawing.Point(28, 3);
            this.beExpression.Name = "beExpression";
            this.beExpression.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beExpression.Size = new System.Drawing.Size(227, 20);
            this.beExpression.TabIndex = 4;
            this.beExpression.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beExpression_ButtonClick);
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 26);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.Size = new System.Drawing.Size(839, 576);
            this.pivotGridControl1.TabIndex = 1;
            this.pivotGridControl1.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridControl1_FieldAreaChanged);
            this.pivotGridControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pivotGridControl1_MouseClick);
            this.pivotGridControl1.ShowMenu += new DevExpress.XtraPivotGrid.PivotGridMenuEventHandler(this.pivotGridControl1_ShowMenu);
            // 
            // UscMDXDataGridDevX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UscMDXDataGridDevX";
            this.Size = new System.Drawing.Size(839, 602);
            this.Load += new System.EventHandler(this.UscMDXDataGridDevX_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBonusName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.ResumeLayout(false);
        }

        private void UscMDXDataGridDevX_Load(object sender, EventArgs e)
        {
            DisplayData();
        }

        private void DisplayData()
        {
            // Counts the numeric fields already placed in the data area.
            int TotalFieldCount = 0;
            pivotGridControl1.DataSource = MainDs.Tables["MdxTable"];
            foreach (var item in MainDs.Tables["MdxTable"].Columns)
            {

                // Only Double columns become data fields. Every other type becomes a row or column
                // field.
                if ((item as DataColumn).DataType.FullName == "System.Double")
                {
                    // The test comes after the counter is bumped, so counts 0, 1 and 2 pass. At
                    // most three Double columns reach the data area, and any later ones are
                    // skipped entirely.
                    if (TotalFieldCount > 2)
                        continue;

                    field1 = new PivotGridField((item as DataColumn).ColumnName, PivotArea.DataArea);
                    field1.Caption = (item as DataColumn).ColumnName;
                    field1.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    // CustomFormatter with the "d" format string controls how the cell values are
                    // displayed.
                    field1.CellFormat.Format = new CustomFormatter();
                    field1.CellFormat.FormatString = "d";
                    pivotGridControl1.Fields.Add(field1);
                    TotalFieldCount++;
                }
                else
                {
                    String colName = (item as DataColumn).ColumnName;

                    PivotGridField p_field = null;
                    // The parent's Tag has the form "*A*B", as written by
                    // pivotGridControl1_FieldAreaChanged. The leading asterisk only adds an empty
                    // element to the split, which never matches a column name. Columns named in
                    // the Tag go to the column area and everything else goes to the row area.
                    if (this.Parent.Tag != null && this.Parent.Tag.ToString().Split('*').Contains(colName))
                    {
                        p_field = new PivotGridField(
                        (item as DataColumn).ColumnName, DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
                    }
                    else
                        p_field = new PivotGridField(
                        (item as DataColumn).ColumnName, DevExpress.XtraPivotGrid.PivotArea.RowArea);

                    p_field.Caption = colName;
                    pivotGridControl1.Fields.Add(p_field);

                }
            }
            pivotGridControl1.BestFit();
        }

        /// <summary>
        /// Asks the user for a target file, writes the grid in the chosen format, then offers to
        /// open the result.
        /// </summary>
        public void ExportDataTo(ExportType expTyp, string path)
        {
            switch (expTyp)
            {
                case ExportType.Pdf:
                    saveFileDialog1.Filter = "Pdf File|*.pdf";
                    saveFileDialog1.Title = "Save as Pdf";
                    break;
                case ExportType.Exel:
                    saveFileDialog1.Filter = "MS Excel File|*.xlsx";
                    saveFileDialog1.Title = "Save as Excel";
                    break;
                case ExportType.Mht:
                    saveFileDialog1.Filter = "Web Archive File|*.mht";
                    saveFileDialog1.Title = "Save as Webpage(mht)";
                    break;
                // Any other export type is refused before the dialog opens.
                default:
                    MessageBox.Show("Not Available", "BIS");
                    return;
            }
            saveFileDialog1.FileName = "";
            DialogResult r = saveFileDialog1.ShowDialog();

            if (r == DialogResult.OK && saveFileDialog1.FileName.Trim() != "")
            {
                // The flag must be cleared before the helper thread starts, or StartExport would
                // return at once.
                stop = false;
                thread = new Thread(StartExport);
                thread.Start();
                Cursor _cur = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // The export itself runs on this UI thread and blocks it until the file is
                    // written.
                    switch (expTyp)
                    {
                        case ExportType.Pdf:
                            pivotGridControl1.ExportToPdf(saveFileDialog1.FileName);
                            break;
                        case ExportType.Exel:
                            pivotGridControl1.ExportToXlsx(saveFileDialog1.FileName);
                            break;
                        case ExportType.Mht:
                            pivotGridControl1.ExportToMht(saveFileDialog1.FileName);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Setting the result to Cancel makes the open-file prompt below skip a failed
                    // export.
                    r = DialogResult.Cancel;
                    XtraMessageBox.Show(this, "Cannot export data: " + ex.Message, Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // EndExport runs whether or not the export threw, so the helper thread is always
                // stopped and joined.
                EndExport();

                Cursor.Current = _cur;

            }

            if (r == DialogResult.OK && saveFileDialog1.FileName.Trim() != "" &&
                MessageBox.Show("Do you want to open this file?", "BIS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The "Open" verb starts whatever application the shell associates with the
                    // file's extension.
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = saveFileDialog1.FileName;
                    p.StartInfo.Verb = "Open";
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    p.Start();
                }
                catch
                {
                    XtraMessageBox.Show(this, "Cannot find an application on your system suitable for openning the file with exported data.", Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }           
        }


        Thread thread;
        bool stop;

        /// <summary>
        /// Waits 400 ms first, so a quick export finishes, sets stop and never shows the form.
        /// Otherwise it shows ExportForm and pumps messages every 100 ms until EndExport sets stop,
        /// then disposes the form.
        /// </summary>
        void StartExport()
        {
            Thread.Sleep(400);

            if (stop) return;
            ExportForm exf = new ExportForm(ParentForm);
            exf.Show();
            try
            {
                while (stop == false)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            catch { }

            exf.Dispose();
        }
        /// <summary>
        /// Join blocks the caller until StartExport has returned and disposed its form.
        /// </summary>
        void EndExport()
        {
            stop = true;
            thread.Join();
        }

        public void PrintPreviewData()
        {
            pivotGridControl1.ShowPrintPreview();

        }
        /// <summary>
        /// Reused for each numeric field DisplayData creates, so after Load it refers to the last
        /// one added.
        /// </summary>
        PivotGridField field1;
        /// <summary>
        /// Runs after every move of any field. It rebuilds the list of column-area captions and
        /// stores it on the parent's Tag, where a later DisplayData will read it.
        /// </summary>
        private void pivotGridControl1_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            _temp = "";
            foreach (PivotGridField f in pivotGridControl1.Fields)
            {
                if (f.Area == PivotArea.ColumnArea)
                {
                    _temp = _temp + "*" + f.Caption;
                }
            }
            this.Parent.Tag = _temp;
        }



        /// <summary>
        /// Adds the calculated field into the data area at position 0. It then clears the inputs,
        /// and both controls stay disabled until a new name is typed.
        /// </summary>
        private void btnAddExp_Click(object sender, EventArgs e)
        {
            PivotGridField myField = GetNewInvisibleBonusField();
            myField.Visible = true;
            myField.AreaIndex = 0;
            pivotGridControl1.Fields.Add(myField);
            teBonusName.Text = string.Empty;
            btnAddExp.Enabled = false;
            beExpression.Text = string.Empty;
            beExpression.Enabled = false;

            pivotGridControl1.BestFit();

        }

        /// <summary>
        /// Builds a decimal unbound field from the typed name and the expression text. It is named
        /// "field_" plus that name and formatted like the numeric fields in DisplayData. It stays
        /// hidden until the caller makes it visible.
        /// </summary>
        private PivotGridField GetNewInvisibleBonusField()
        {
            PivotGridField myField = new PivotGridField(teBonusName.Text, PivotArea.DataArea);
            myField.Name = "field_" + teBonusName.Text;
            myField.Visible = false;
            myField.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            myField.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            myField.CellFormat.Format = new CustomFormatter();
            myField.CellFormat.FormatString = "d";
            myField.UnboundExpression = beExpression.Text;
            myField.Options.ShowUnboundExpressionMenu = true;
            return myField;
        }

        /// <summary>
        /// The expression editor needs a field that belongs to the grid. So a temporary field is
        /// added, the editor is shown on it, the edited expression is copied back into the box, and
        /// the field is removed again.
        /// </summary>
        private void beExpression_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PivotGridField tempField = GetNewInvisibleBonusField();
            pivotGridControl1.Fields.Add(tempField);
            pivotGridControl1.ShowUnboundExpressionEditor(tempField);
            beExpression.Text = tempField.UnboundExpression;
            pivotGridControl1.Fields.Remove(tempField);
        }

        /// <summary>
        /// Both the Add button and the expression editor need a field name, so an empty name
        /// disables both.
        /// </summary>
        private void teBonusName_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(teBonusName.Text))
            {
                btnAddExp.Enabled = false;
                beExpression.Enabled = false;
            }
            else
            {
                btnAddExp.Enabled = true;
                beExpression.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the style-condition form for the last clicked field. It is placed at the
        /// horizontal middle of this control, just below the button.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (select_field == null)
            {
                XtraMessageBox.Show("Please Select a Column.");
                return;
            }
            frmStyleCondition frm = new frmStyleCondition(this.PointToScreen(new Point(
                this.Width / 2,
                simpleButton1.Top + simpleButton1.Height)), select_field);
            frm.ShowDialog();
        }

        /// <summary>
        /// Only a left click on a value header (hit info with ValueInfo) changes the selected
        /// field. Clicks elsewhere keep the previous selection.
        /// </summary>
        private void pivotGridControl1_MouseClick(object sender, MouseEventArgs e)
        {
            PivotGridHitInfo hitInfo = pivotGridControl1.CalcHitInfo(new Point(e.X, e.Y));

            if (e.Button == MouseButtons.Left)
            {
                if (hitInfo.ValueInfo != null)
                    select_field = hitInfo.ValueInfo.Field;
            }
        }

        /// <summary>
        /// Any field whose UnboundType is not Bound counts as unbound, whether it is visible or
        /// not.
        /// </summary>
        bool IsFieldUnboundExpression(PivotGridField field)
        {
            if (field != null && field.UnboundType != DevExpress.Data.UnboundColumnType.Bound)
                return true;
            return false;
        }
        /// <summary>
        /// True only for unbound fields in the data area, such as those added through
        /// btnAddExp_Click.
        /// </summary>
        bool IsFieldSummaryExpression(PivotGridField field)
        {
            if (IsFieldUnboundExpression(field) && field.Area == PivotArea.DataArea)
                return true;
            return false;
        }


        PivotGridField removeField;
        /// <summary>
        /// Adds a "Remove this Field" item to the context menu only when the menu opens over a
        /// summary-expression field. The field is remembered in removeField for RemoveField.
        /// </summary>
        private void pivotGridControl1_ShowMenu(object sender, PivotGridMenuEventArgs e)
        {
            if (e.HitInfo.ValueInfo != null &&
            IsFieldSummaryExpression(e.HitInfo.ValueInfo.Field))
            {
                removeField = e.HitInfo.ValueInfo.Field;
                DXMenuItem item = new DXMenuItem("Remove this Field",
            new EventHandler(RemoveField));

                item.BeginGroup = true;
                e.Menu.Items.Add(item);
            }
        }
        /// <summary>
        /// Removes the field that was remembered when the menu was shown, not the one now under the
        /// mouse.
        /// </summary>
        private void RemoveField(object sender, EventArgs e)
        {
            if (removeField != null)
                pivotGridControl1.Fields.Remove(removeField);
        }

        /// <summary>
        /// Reloads the full grid layout from a fixed XML file and refreshes the data.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            pivotGridControl1.RestoreLayoutFromXml(@"E:\11.xml", OptionsLayoutBase.FullLayout);
            pivotGridControl1.RefreshData();
        }

        /// <summary>
        /// Unlike simpleButton1_Click, this entry point also requires the selected field to be in
        /// the data area. The caller supplies the screen position of the form.
        /// </summary>
        public void OpenFormatConditions(Point location)
        {
            if (select_field == null || select_field.Area != PivotArea.DataArea)
            {
                XtraMessageBox.Show("Please Select a Data Field.");
                return;
            }
            frmStyleCondition frm = new frmStyleCondition(location, select_field);
            frm.ShowDialog();
        }

    }
}
