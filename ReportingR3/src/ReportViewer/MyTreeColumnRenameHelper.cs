/*
 * Lets the user rename a tree-list column by double-clicking its header. A borderless text editor
 * is placed over the header and filled with the current caption. Pressing Enter, or focus leaving
 * the editor, writes its text back as the caption. The editedColumn field holds the column being
 * renamed and is what IsEditing reports.
 */
using System;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using System.Windows.Forms;

namespace Reporting.R3.ReportViewer
{
    class MyTreeColumnRenameHelper
    {
        TreeList treeView;
        TextEdit headerEdit;
        TreeListColumn editedColumn;
        public bool IsEditing { get { return editedColumn != null; } }

        public MyTreeColumnRenameHelper(TreeList view)
        {
            treeView = view;
            Initialize();
            SubscribeEvents();
        }


        void SubscribeEvents()
        {
            this.treeView.DoubleClick += new EventHandler(treeView_DoubleClick);
            this.headerEdit.Leave += new EventHandler(headerEdit_Leave);
            this.headerEdit.KeyDown += new KeyEventHandler(headerEdit_KeyDown);
        }
        void treeView_DoubleClick(object sender, EventArgs e)
        {
            TreeListColumn column = GetColumn(e as System.Windows.Forms.MouseEventArgs);
            if (column == null) return;
            StartColumnCaptionEditing(column);
        }
        TreeListColumn GetColumn(System.Windows.Forms.MouseEventArgs args)
        {
            // Only a hit on a column header returns a column, so double-clicks on rows or cells
            // start no edit.
            TreeListHitInfo hitInfo = treeView.CalcHitInfo(args.Location);
            if (hitInfo.HitInfoType == HitInfoType.Column) return hitInfo.Column;
            else return null;
        }
        System.Drawing.Color GetColor()
        {
            DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(treeView.LookAndFeel);
            // The Control system colour is translated through the tree's skin so the editor's
            // background fits the skinned header.
            return skin.TranslateColor(System.Drawing.SystemColors.Control);
        }
        void Initialize()
        {
            this.headerEdit = new TextEdit();
            this.headerEdit.Hide();
            // Parenting the editor to the tree puts its bounds in the tree's coordinates, the same
            // space as the header bounds read from ViewInfo.
            this.headerEdit.Parent = this.treeView;
            this.headerEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }
        void ShowCaptionEditor(TreeListColumn column)
        {
            DevExpress.XtraTreeList.ViewInfo.TreeListViewInfo info = treeView.ViewInfo;
            System.Drawing.Rectangle rect = info.ColumnsInfo[column].Bounds;
            // Insets the editor inside the header: bounds (10, 0, 100, 20) become (10, 3, 97, 17).
            rect.Width -= 3; rect.Height -= 3; rect.Y += 3;
            this.headerEdit.BackColor = GetColor();
            this.headerEdit.SetBounds(rect.X, rect.Y, rect.Width, rect.Height);
            this.headerEdit.EditValue = column.GetCaption();
            this.headerEdit.Show();
            this.headerEdit.Focus();
        }
        void StartColumnCaptionEditing(TreeListColumn column)
        {
            ShowCaptionEditor(column);
            editedColumn = column;
        }
        void EndColumnCaptionEditing()
        {
            // With no edit in progress this is a no-op, so the caption is only written while a
            // column is being edited.
            if (!IsEditing) return;
            editedColumn.Caption = headerEdit.Text;
            headerEdit.Hide();
            editedColumn = null;
        }
        void headerEdit_Leave(object sender, EventArgs e)
        {
            EndColumnCaptionEditing();
        }
        void headerEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Enter commits; KeyData includes modifiers, so Shift+Enter does not
            // match.
            if (e.KeyData == Keys.Return) EndColumnCaptionEditing();
        }
    }
}
