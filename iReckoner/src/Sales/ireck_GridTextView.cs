/*
 * Shows a resizable dialog with a multi-line editor that starts with one grid cell's text. OK
 * writes the edited text into that cell of the given view through SetRowCellValue, using the row
 * handle and column name passed in, and closes with DialogResult.OK. Cancel only closes, so the
 * cell keeps its value.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace iReckoner.Sales
{
    /// <summary>
    /// Large text editor for one grid cell (e.g. Remarks): OK writes the text back into the cell of
    /// the given row and column.
    /// </summary>
    public class ireck_GridTextView : XtraForm
    {
        MemoEdit memoEdit1 = new MemoEdit();
        SimpleButton btnOk = new SimpleButton();
        SimpleButton btnCancel = new SimpleButton();

        public ireck_GridTextView(GridView View, string ColumnName, int RowHandle, string Text)
        {
            this.Text = ColumnName;
            memoEdit1.Dock = DockStyle.Fill;
            memoEdit1.Text = Text;
            btnOk.Text = "OK";
            btnCancel.Text = "Cancel";
            Panel Buttons = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            btnOk.SetBounds(8, 5, 80, 24);
            btnCancel.SetBounds(96, 5, 80, 24);
            Buttons.Controls.AddRange(new Control[] { btnOk, btnCancel });
            Controls.Add(memoEdit1);
            // The fill editor is added before the bottom panel because WinForms docks the
            // last-added control first. The panel therefore claims its 34-pixel strip and the
            // editor takes what remains.
            Controls.Add(Buttons);
            btnOk.Click += (s, e) =>
            {
                View.SetRowCellValue(RowHandle, ColumnName, memoEdit1.Text);
                DialogResult = DialogResult.OK;
                Close();
            };
            btnCancel.Click += (s, e) => Close();
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 300);
        }
    }
}
