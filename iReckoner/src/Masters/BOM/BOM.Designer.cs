using iReckoner.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace iReckoner.Masters.BOM
{
        partial class BOM
        {
            private System.ComponentModel.IContainer components = null;
            /// <summary> 
            /// Clean up any resources being used.
            /// </summary>
            /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Component Designer generated code

            /// <summary> 
            /// Required method for Designer support - do not modify 
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.addTermsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            layoutControl1_BOM = new DevExpress.XtraLayout.LayoutControl();
            this.ctrl_Unit = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_BaseQty = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FileAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.gc_fileatt = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gv_fileatt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SeqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FileType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FileSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FileAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Delete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.ItemId = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemAttrib1 = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemAttrib2 = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Attribute1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Attribute2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblBaseQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Unit = new DevExpress.XtraLayout.LayoutControlItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1_BOM)).BeginInit();
            this.layoutControl1_BOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_BaseQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            this.FileAttachment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_fileatt)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_fileatt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemAttrib1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemAttrib2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Attribute1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Attribute2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBaseQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();

            this.SuspendLayout();
            // 
            // layoutControl1_BOM
            // 
            this.layoutControl1_BOM.Controls.Add(ctrl_Unit);
            this.layoutControl1_BOM.Controls.Add(ctrl_BaseQty);
            this.layoutControl1_BOM.Controls.Add(this.xtraTabControl1);
            this.layoutControl1_BOM.Controls.Add(this.textEdit_Name);
            this.layoutControl1_BOM.Controls.Add(this.ItemId);
            this.layoutControl1_BOM.Controls.Add(this.ItemAttrib1);
            this.layoutControl1_BOM.Controls.Add(this.ItemAttrib2);

            this.layoutControl1_BOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1_BOM.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1_BOM.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.layoutControl1_BOM.Name = "layoutControl1_BOM";
            this.layoutControl1_BOM.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(386, 225, 230, 326);
            this.layoutControl1_BOM.Root = this.layoutControlGroup1;
            this.layoutControl1_BOM.Size = new System.Drawing.Size(1307, 642);
            this.layoutControl1_BOM.TabIndex = 0;
            this.layoutControl1_BOM.Text = "layoutControl1_BOM";
            // 
            // ctrl_Unit
            // 
            this.ctrl_Unit.Location = new System.Drawing.Point(675, 16);
            this.ctrl_Unit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrl_Unit.Name = "ctrl_Unit";
            this.ctrl_Unit.Size = new System.Drawing.Size(142, 18);
            this.ctrl_Unit.StyleController = this.layoutControl1_BOM;
            this.ctrl_Unit.TabIndex = 26;
            // 
            // ctrl_BaseQty
            // 
            this.ctrl_BaseQty.Location = new System.Drawing.Point(675, 40);
            this.ctrl_BaseQty.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrl_BaseQty.Name = "ctrl_BaseQty";
            this.ctrl_BaseQty.Properties.Appearance.Options.UseTextOptions = true;
            this.ctrl_BaseQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctrl_BaseQty.Size = new System.Drawing.Size(142, 22);
            this.ctrl_BaseQty.StyleController = this.layoutControl1_BOM;
            this.ctrl_BaseQty.TabIndex = 25;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(16, 64);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1275, 562);
            this.xtraTabControl1.TabIndex = 23;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,this.FileAttachment});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1268, 528);
            this.xtraTabPage1.Text = "Bom Detail";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(288, 335, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1268, 528);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1262, 522);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTermsToolStripMenuItem,
            this.removeAllNewToolStripMenuItem,
            this.removeRowToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(189, 76);
            // 
            // addTermsToolStripMenuItem
            // 
            this.addTermsToolStripMenuItem.Name = "addTermsToolStripMenuItem";
            this.addTermsToolStripMenuItem.Size = new System.Drawing.Size(188, 24);
            this.addTermsToolStripMenuItem.Text = "Add Row";
            this.addTermsToolStripMenuItem.Click += new System.EventHandler(this.addTermsToolStripMenuItem_Click);
            // 
            // removeAllNewToolStripMenuItem
            // 
            this.removeAllNewToolStripMenuItem.Name = "removeAllNewToolStripMenuItem";
            this.removeAllNewToolStripMenuItem.Size = new System.Drawing.Size(188, 24);
            this.removeAllNewToolStripMenuItem.Text = "Remove All New";
            this.removeAllNewToolStripMenuItem.Click += new System.EventHandler(this.removeAllNewToolStripMenuItem_Click);
            // 
            // removeRowToolStripMenuItem
            // 
            this.removeRowToolStripMenuItem.Name = "removeRowToolStripMenuItem";
            this.removeRowToolStripMenuItem.Size = new System.Drawing.Size(188, 24);
            this.removeRowToolStripMenuItem.Text = "Remove Row";
            this.removeRowToolStripMenuItem.Click += new System.EventHandler(this.removeRowToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1268, 528);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.gridControl1;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(1268, 528);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // FileAttachment
            // 
            this.FileAttachment.AccessibleName = "File Attachment";
            this.FileAttachment.Controls.Add(this.gc_fileatt);
            this.FileAttachment.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FileAttachment.Name = "FileAttachment";
            this.FileAttachment.Size = new System.Drawing.Size(1268, 528);
            this.FileAttachment.Text = "File Attachment";
            //
            // gc_fileatt
            // 
            this.gc_fileatt.ContextMenuStrip = this.contextMenuStrip2;
            this.gc_fileatt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_fileatt.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gc_fileatt.Location = new System.Drawing.Point(0, 0);
            this.gc_fileatt.MainView = this.gv_fileatt;
            this.gc_fileatt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gc_fileatt.Name = "gc_fileatt";
            this.gc_fileatt.Size = new System.Drawing.Size(1268, 528);
            this.gc_fileatt.TabIndex = 5;
            this.gc_fileatt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_fileatt});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRowToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(140, 28);
            // 
            // addRowToolStripMenuItem
            // 
            this.addRowToolStripMenuItem.Name = "addRowToolStripMenuItem";
            this.addRowToolStripMenuItem.Size = new System.Drawing.Size(139, 24);
            this.addRowToolStripMenuItem.Text = "Add Row";
            this.addRowToolStripMenuItem.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
            // 
            // gv_fileatt
            // 
            this.gv_fileatt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SeqNo,
            this.gridColumn1,
            this.FileType,
            this.FileSize,
            this.FilePath,
            this.FileAdd,
            this.Delete});
            this.gv_fileatt.GridControl = this.gc_fileatt;
            this.gv_fileatt.Name = "gv_fileatt";
            this.gv_fileatt.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gv_fileatt.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gv_fileatt.OptionsView.ShowGroupPanel = false;
            // 
            // SeqNo
            // 
            this.SeqNo.Caption = "SeqNo";
            this.SeqNo.FieldName = "SeqNo";
            this.SeqNo.Name = "SeqNo";
            this.SeqNo.OptionsColumn.AllowEdit = false;
            this.SeqNo.Visible = true;
            this.SeqNo.VisibleIndex = 0;
            this.SeqNo.Width = 50;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "FileName";
            this.gridColumn1.FieldName = "FileName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 185;
            // 
            // FileType
            // 
            this.FileType.Caption = "File Type";
            this.FileType.FieldName = "FileType";
            this.FileType.Name = "FileType";
            this.FileType.OptionsColumn.AllowEdit = false;
            this.FileType.Visible = true;
            this.FileType.VisibleIndex = 2;
            this.FileType.Width = 92;
            // 
            // FileSize
            // 
            this.FileSize.Caption = "FileSize";
            this.FileSize.FieldName = "FileSize";
            this.FileSize.Name = "FileSize";
            this.FileSize.OptionsColumn.AllowEdit = false;
            this.FileSize.Visible = true;
            this.FileSize.VisibleIndex = 3;
            this.FileSize.Width = 73;
            // 
            // FilePath
            // 
            this.FilePath.Caption = "FilePath";
            this.FilePath.FieldName = "FilePath";
            this.FilePath.Name = "FilePath";
            this.FilePath.OptionsColumn.AllowEdit = false;
            this.FilePath.Visible = true;
            this.FilePath.VisibleIndex = 4;
            this.FilePath.Width = 425;
            // 
            // FileAdd
            // 
            this.FileAdd.Caption = "File Add";
            this.FileAdd.FieldName = "FileAdd";
            this.FileAdd.Name = "FileAdd";
            this.FileAdd.OptionsColumn.FixedWidth = true;
            this.FileAdd.Visible = true;
            this.FileAdd.VisibleIndex = 5;
            this.FileAdd.Width = 50;
            // 
            // Delete
            // 
            this.Delete.Caption = "Delete";
            this.Delete.FieldName = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.OptionsColumn.FixedWidth = true;
            this.Delete.Visible = true;
            this.Delete.VisibleIndex = 6;
            this.Delete.Width = 50;
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Location = new System.Drawing.Point(405, 16);
            this.textEdit_Name.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Properties.ReadOnly = true;
            this.textEdit_Name.Size = new System.Drawing.Size(190, 22);
            this.textEdit_Name.StyleController = this.layoutControl1_BOM;
            this.textEdit_Name.TabIndex = 5;
            // 
            // ItemId
            // 
            this.ItemId.Location = new System.Drawing.Point(120, 16);
            this.ItemId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ItemId.Name = "ItemId";
            this.ItemId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ItemId.Properties.NullText = "";
            this.ItemId.Size = new System.Drawing.Size(162, 22);
            this.ItemId.StyleController = this.layoutControl1_BOM;

            this.ItemId.TabIndex = 6;
            this.ItemId.EditValueChanged += new System.EventHandler(this.ItemId_EditValueChanged);  
            // 
            // ItemAttrib1
            // 
            this.ItemAttrib1.Location = new System.Drawing.Point(120, 40);
            this.ItemAttrib1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ItemAttrib1.Name = "ItemAttrib1";
            this.ItemAttrib1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ItemAttrib1.Properties.NullText = "";
            this.ItemAttrib1.Size = new System.Drawing.Size(162, 22);
            this.ItemAttrib1.StyleController = this.layoutControl1_BOM;

            this.ItemAttrib1.TabIndex = 6;
            // 
            // ItemAttrib2
            // 
            this.ItemAttrib2.Location = new System.Drawing.Point(405, 40);
            this.ItemAttrib2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ItemAttrib2.Name = "ItemAttrib2";
            this.ItemAttrib2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ItemAttrib2.Properties.NullText = "";
            this.ItemAttrib2.Size = new System.Drawing.Size(190, 22);
            this.ItemAttrib2.StyleController = this.layoutControl1_BOM;

            this.ItemAttrib2.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem7,
            this.lbl_Attribute1,
            this.layoutControlItem2,
            this.lbl_Attribute2,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.lblBaseQty,
            this.lbl_Unit
                });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1307, 642);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.xtraTabControl1;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(1281, 568);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ItemId;
            this.layoutControlItem7.CustomizationFormText = "Product Name";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(158, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(272, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Product Name";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItem7.TextToControlDistance = 5;

            this.lbl_Attribute1.Control = this.ItemAttrib1;
            this.lbl_Attribute1.CustomizationFormText = "Product Name";
            this.lbl_Attribute1.Location = new System.Drawing.Point(0, 24);
            this.lbl_Attribute1.MinSize = new System.Drawing.Size(158, 24);
            this.lbl_Attribute1.Name = "lbl_Attribute1";
            this.lbl_Attribute1.Size = new System.Drawing.Size(272, 24);
            this.lbl_Attribute1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Attribute1.Text = "Attribute1";
            this.lbl_Attribute1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbl_Attribute1.TextSize = new System.Drawing.Size(99, 13);
            this.lbl_Attribute1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_Name;
            this.layoutControlItem2.CustomizationFormText = "Name";
            this.layoutControlItem2.Location = new System.Drawing.Point(285, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(158, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Bom Name";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItem2.TextToControlDistance = 5;

            this.lbl_Attribute2.Control = this.ItemAttrib2;
            this.lbl_Attribute2.CustomizationFormText = "Product Name";
            this.lbl_Attribute2.Location = new System.Drawing.Point(285, 24);
            this.lbl_Attribute2.MinSize = new System.Drawing.Size(158, 24);
            this.lbl_Attribute2.Name = "lbl_Attribute2";
            this.lbl_Attribute2.Size = new System.Drawing.Size(300, 24);
            this.lbl_Attribute2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Attribute2.Text = "Attribute2";
            this.lbl_Attribute2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbl_Attribute2.TextSize = new System.Drawing.Size(99, 13);
            this.lbl_Attribute2.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(272, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(13, 48);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(585, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(19, 48);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(807, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(474, 48);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);

            // 
            // lblBaseQty
            // 
            this.lblBaseQty.Control = this.ctrl_BaseQty;
            this.lblBaseQty.Location = new System.Drawing.Point(604, 24);
            this.lblBaseQty.MaxSize = new System.Drawing.Size(0, 24);
            this.lblBaseQty.MinSize = new System.Drawing.Size(101, 24);
            this.lblBaseQty.Name = "lblBaseQty";
            this.lblBaseQty.Size = new System.Drawing.Size(203, 24);
            this.lblBaseQty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblBaseQty.Text = "Base Qty";
            this.lblBaseQty.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lblBaseQty.TextSize = new System.Drawing.Size(50, 24);
            this.lblBaseQty.TextToControlDistance = 5;
            // 
            // lbl_Unit
            // 
            this.lbl_Unit.Control = this.ctrl_Unit;
            this.lbl_Unit.Location = new System.Drawing.Point(604, 0);
            this.lbl_Unit.MaxSize = new System.Drawing.Size(0, 24);
            this.lbl_Unit.MinSize = new System.Drawing.Size(108, 24);
            this.lbl_Unit.Name = "lbl_Unit";
            this.lbl_Unit.Size = new System.Drawing.Size(203, 24);
            this.lbl_Unit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Unit.Text = "UOM:";
            this.lbl_Unit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbl_Unit.TextSize = new System.Drawing.Size(50, 24);
            this.lbl_Unit.TextToControlDistance = 5;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog2";
            // 
            // BOM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1_BOM);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "BOM";
            this.Size = new System.Drawing.Size(1307, 642);

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1_BOM)).EndInit();
            this.layoutControl1_BOM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_BaseQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            this.FileAttachment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_fileatt)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_fileatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemAttrib1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemAttrib2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Attribute1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Attribute2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBaseQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();

            this.ResumeLayout(false);
        }
        #endregion   

        private DevExpress.XtraLayout.LayoutControl layoutControl1_BOM;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private System.Windows.Forms.ToolStripMenuItem addTermsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAllNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeRowToolStripMenuItem;
        private DevExpress.XtraEditors.LookUpEdit ItemId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        public DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private DevExpress.XtraTab.XtraTabPage FileAttachment;
        private DevExpress.XtraGrid.GridControl gc_fileatt;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_fileatt;
        private DevExpress.XtraGrid.Columns.GridColumn SeqNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn FileType;
        private DevExpress.XtraGrid.Columns.GridColumn FileSize;
        private DevExpress.XtraGrid.Columns.GridColumn FilePath;
        private DevExpress.XtraGrid.Columns.GridColumn FileAdd;
        private DevExpress.XtraGrid.Columns.GridColumn Delete;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem addRowToolStripMenuItem;
        public DevExpress.XtraEditors.LookUpEdit ItemAttrib1;
        public DevExpress.XtraEditors.LookUpEdit ItemAttrib2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit ctrl_BaseQty;
        private DevExpress.XtraLayout.LayoutControlItem lblBaseQty;
        private DevExpress.XtraEditors.LabelControl ctrl_Unit;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Unit;
    }
}
