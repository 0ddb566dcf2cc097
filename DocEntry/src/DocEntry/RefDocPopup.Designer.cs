namespace DocEntry
{
    partial class RefDocPopup
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            MainLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            MainLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            ctrl_RefDoc = new DevExpress.XtraEditors.LookUpEdit();
            lbl_RefDoc = new DevExpress.XtraLayout.LayoutControlItem();
            gcRefDocNo = new DevExpress.XtraGrid.GridControl();
            gvRefDocNo = new DevExpress.XtraGrid.Views.Grid.GridView();
            lbl_RefDocNo = new DevExpress.XtraLayout.LayoutControlItem();
            btn_Refresh = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            btnOk = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(MainLayoutControl)).BeginInit();
            MainLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(MainLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctrl_RefDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_RefDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcRefDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvRefDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_RefDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            SuspendLayout();
            // 
            // MainLayoutControl
            // 
            MainLayoutControl.Controls.Add(btnCancel);
            MainLayoutControl.Controls.Add(btnOk);
            MainLayoutControl.Controls.Add(btn_Refresh);
            MainLayoutControl.Controls.Add(gcRefDocNo);
            MainLayoutControl.Controls.Add(ctrl_RefDoc);
            MainLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            MainLayoutControl.Location = new System.Drawing.Point(0, 0);
            MainLayoutControl.Name = "MainLayoutControl";
            MainLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(592, 332, 250, 350);
            MainLayoutControl.Root = MainLayoutControlGroup;
            MainLayoutControl.Size = new System.Drawing.Size(600, 341);
            MainLayoutControl.TabIndex = 0;
            MainLayoutControl.Text = "layoutControl1";
            // 
            // MainLayoutControlGroup
            // 
            MainLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            MainLayoutControlGroup.GroupBordersVisible = false;
            MainLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lbl_RefDoc, lbl_RefDocNo, layoutControlItem2, emptySpaceItem1, layoutControlItem1, layoutControlItem3 });
            MainLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            MainLayoutControlGroup.Name = "Root";
            MainLayoutControlGroup.Size = new System.Drawing.Size(600, 341);
            MainLayoutControlGroup.TextVisible = false;
            // 
            // ctrl_RefDoc
            // 
            ctrl_RefDoc.Location = new System.Drawing.Point(61, 12);
            ctrl_RefDoc.Name = "ctrl_RefDoc";
            ctrl_RefDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctrl_RefDoc.Properties.NullText = "";
            ctrl_RefDoc.Size = new System.Drawing.Size(165, 20);
            ctrl_RefDoc.StyleController = MainLayoutControl;
            ctrl_RefDoc.TabIndex = 4;
            // 
            // lbl_RefDoc
            // 
            lbl_RefDoc.Control = ctrl_RefDoc;
            lbl_RefDoc.Location = new System.Drawing.Point(0, 0);
            lbl_RefDoc.Name = "lbl_RefDoc";
            lbl_RefDoc.Size = new System.Drawing.Size(218, 26);
            lbl_RefDoc.Text = "Ref. Doc.";
            lbl_RefDoc.TextSize = new System.Drawing.Size(46, 13);
            // 
            // gcRefDocNo
            // 
            gcRefDocNo.Location = new System.Drawing.Point(12, 38);
            gcRefDocNo.MainView = gvRefDocNo;
            gcRefDocNo.Name = "gcRefDocNo";
            gcRefDocNo.Size = new System.Drawing.Size(576, 265);
            gcRefDocNo.TabIndex = 5;
            gcRefDocNo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvRefDocNo });
            // 
            // gvRefDocNo
            // 
            gvRefDocNo.GridControl = gcRefDocNo;
            gvRefDocNo.Name = "gvRefDocNo";
            gvRefDocNo.OptionsView.ColumnAutoWidth = false;
            gvRefDocNo.OptionsView.ShowGroupPanel = false;
            gvRefDocNo.OptionsView.ShowIndicator = false;
            // 
            // lbl_RefDocNo
            // 
            lbl_RefDocNo.Control = gcRefDocNo;
            lbl_RefDocNo.Location = new System.Drawing.Point(0, 26);
            lbl_RefDocNo.Name = "lbl_RefDocNo";
            lbl_RefDocNo.Size = new System.Drawing.Size(580, 269);
            lbl_RefDocNo.TextSize = new System.Drawing.Size(0, 0);
            lbl_RefDocNo.TextVisible = false;
            // 
            // btn_Refresh
            // 
            btn_Refresh.Location = new System.Drawing.Point(541, 12);
            btn_Refresh.Name = "btn_Refresh";
            btn_Refresh.Size = new System.Drawing.Size(47, 22);
            btn_Refresh.StyleController = MainLayoutControl;
            btn_Refresh.TabIndex = 6;
            btn_Refresh.Text = "Refresh";
            btn_Refresh.Click += btn_Refresh_Click;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = btn_Refresh;
            layoutControlItem2.Location = new System.Drawing.Point(529, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(51, 26);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(218, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(311, 26);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(12, 307);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(286, 22);
            btnOk.StyleController = MainLayoutControl;
            btnOk.TabIndex = 7;
            btnOk.Text = "OK";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btnOk;
            layoutControlItem1.Location = new System.Drawing.Point(0, 295);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(290, 26);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(302, 307);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(286, 22);
            btnCancel.StyleController = MainLayoutControl;
            btnCancel.TabIndex = 8;
            btnCancel.Text = "Cancel";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = btnCancel;
            layoutControlItem3.Location = new System.Drawing.Point(290, 295);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(290, 26);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // RefDocPopup
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(600, 341);
            Controls.Add(MainLayoutControl);
            Name = "RefDocPopup";
            Text = "Document Popup";
            Load += RefDocPopup_Load;
            ((System.ComponentModel.ISupportInitialize)(MainLayoutControl)).EndInit();
            MainLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(MainLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctrl_RefDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_RefDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcRefDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvRefDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lbl_RefDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl MainLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup MainLayoutControlGroup;
        private DevExpress.XtraEditors.LookUpEdit ctrl_RefDoc;
        private DevExpress.XtraLayout.LayoutControlItem lbl_RefDoc;
        private DevExpress.XtraEditors.SimpleButton btn_Refresh;
        private DevExpress.XtraGrid.GridControl gcRefDocNo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRefDocNo;
        private DevExpress.XtraLayout.LayoutControlItem lbl_RefDocNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
