namespace iReckoner.Masters.Journal_Master_Frm
{
  partial class iReckJournalMasterFrm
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
      this.layoutControl_Journal = new DevExpress.XtraLayout.LayoutControl();
      this.iReckMasterToolbar1 = new iReckoner.Masters.User_Controls.iReckMasterToolbar();
      this.iRckUscModifyGrid1 = new iReckoner.UserControls.iRckUscModifyGrid();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Journal)).BeginInit();
      this.layoutControl_Journal.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl_Journal
      // 
      this.layoutControl_Journal.Controls.Add(this.iReckMasterToolbar1);
      this.layoutControl_Journal.Controls.Add(this.iRckUscModifyGrid1);
      this.layoutControl_Journal.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl_Journal.Location = new System.Drawing.Point(0, 0);
      this.layoutControl_Journal.Name = "layoutControl_Journal";
      this.layoutControl_Journal.Root = this.layoutControlGroup1;
      this.layoutControl_Journal.Size = new System.Drawing.Size(824, 733);
      this.layoutControl_Journal.TabIndex = 0;
      this.layoutControl_Journal.Text = "layoutControl1";
      // 
      // iReckMasterToolbar1
      // 
      this.iReckMasterToolbar1.EntityName = null;
      this.iReckMasterToolbar1.Location = new System.Drawing.Point(12, 12);
      this.iReckMasterToolbar1.Name = "iReckMasterToolbar1";
      this.iReckMasterToolbar1.ShowAddNew = false;
      this.iReckMasterToolbar1.ShowBrowser = false;
      this.iReckMasterToolbar1.ShowCancel = false;
      this.iReckMasterToolbar1.ShowClose = false;
      this.iReckMasterToolbar1.ShowComboEditChangeLayout = false;
      this.iReckMasterToolbar1.ShowSave = false;
      this.iReckMasterToolbar1.ShowValidation = false;
      this.iReckMasterToolbar1.Size = new System.Drawing.Size(800, 26);
      this.iReckMasterToolbar1.TabIndex = 6;
      // 
      // iRckUscModifyGrid1
      // 
      this.iRckUscModifyGrid1.Location = new System.Drawing.Point(12, 42);
      this.iRckUscModifyGrid1.Name = "iRckUscModifyGrid1";
      this.iRckUscModifyGrid1.Size = new System.Drawing.Size(800, 679);
      this.iRckUscModifyGrid1.TabIndex = 5;
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Size = new System.Drawing.Size(824, 733);
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.iRckUscModifyGrid1;
      this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(804, 683);
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.iReckMasterToolbar1;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 30);
      this.layoutControlItem1.MinSize = new System.Drawing.Size(201, 30);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(804, 30);
      this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      // 
      // iReckJournalMasterFrm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(824, 733);
      this.Controls.Add(this.layoutControl_Journal);
      this.Name = "iReckJournalMasterFrm";
      this.Text = "iReckJournalMasterFrm";
      this.Load += new System.EventHandler(this.iReckJournalMasterFrm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Journal)).EndInit();
      this.layoutControl_Journal.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl layoutControl_Journal;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private iReckoner.UserControls.iRckUscModifyGrid iRckUscModifyGrid1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private iReckoner.Masters.User_Controls.iReckMasterToolbar iReckMasterToolbar1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
  }
}
