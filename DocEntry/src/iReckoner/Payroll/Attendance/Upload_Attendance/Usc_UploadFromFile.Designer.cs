namespace iReckoner.Payroll.Attendance.Upload_Attendance
{
    partial class Usc_UploadFromFile
    {
        private System.ComponentModel.IContainer components = null;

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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.LinkLabel_SavePref = new System.Windows.Forms.LinkLabel();
            this.TxtEdit_PortNo = new DevExpress.XtraEditors.TextEdit();
            this.Btn_GetData = new DevExpress.XtraEditors.SimpleButton();
            this.LookUpEdit_Provider = new DevExpress.XtraEditors.LookUpEdit();
            this.Lbl_ProviderName = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxEdit_SelectTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Lbl_SelectTable = new DevExpress.XtraEditors.LabelControl();
            this.Btn_Connect = new DevExpress.XtraEditors.SimpleButton();
            this.TxtEdit_Password = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdit_UserId = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdit_DBName = new DevExpress.XtraEditors.TextEdit();
            this.TxtEdit_ServerName = new DevExpress.XtraEditors.TextEdit();
            this.Lbl_Password = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_UserId = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_DBName = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_ServerName = new DevExpress.XtraEditors.LabelControl();
            this.LinkLabel_Preferences = new System.Windows.Forms.LinkLabel();
            this.ComboBoxEdit_PunchTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_MachineNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEdit_EmpId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Lbl_PunchTime = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_Machine = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_EmpId = new DevExpress.XtraEditors.LabelControl();
            this.Btn_Upload = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TextEdit_FilePath = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ServerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DBName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_UserId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Password = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_TxtEdit_ServerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_TxtEdit_DBName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_TxtEdit_UserId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_TxtEdit_Password = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ComboBoxEdit_SelectTable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Btn_GetData = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_Port_No = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Btn_Connect = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Lbl_ProviderName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_LookUpEdit_Provider = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SavePreference = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DeletePref = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SelectTable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdit_PortNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_Provider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_SelectTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdit_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdit_UserId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdit_DBName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdit_ServerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_PunchTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_MachineNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_EmpId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_FilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ServerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DBName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UserId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Password)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TxtEdit_ServerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TxtEdit_DBName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TxtEdit_UserId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TxtEdit_Password)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ComboBoxEdit_SelectTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Btn_GetData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Port_No)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Btn_Connect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Lbl_ProviderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LookUpEdit_Provider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SavePreference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeletePref)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SelectTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.linkLabel1);
            this.layoutControl1.Controls.Add(this.LinkLabel_SavePref);
            this.layoutControl1.Controls.Add(this.TxtEdit_PortNo);
            this.layoutControl1.Controls.Add(this.Btn_GetData);
            this.layoutControl1.Controls.Add(this.LookUpEdit_Provider);
            this.layoutControl1.Controls.Add(this.Lbl_ProviderName);
            this.layoutControl1.Controls.Add(this.ComboBoxEdit_SelectTable);
            this.layoutControl1.Controls.Add(this.Lbl_SelectTable);
            this.layoutControl1.Controls.Add(this.Btn_Connect);
            this.layoutControl1.Controls.Add(this.TxtEdit_Password);
            this.layoutControl1.Controls.Add(this.TxtEdit_UserId);
            this.layoutControl1.Controls.Add(this.TxtEdit_DBName);
            this.layoutControl1.Controls.Add(this.TxtEdit_ServerName);
            this.layoutControl1.Controls.Add(this.Lbl_Password);
            this.layoutControl1.Controls.Add(this.Lbl_UserId);
            this.layoutControl1.Controls.Add(this.Lbl_DBName);
            this.layoutControl1.Controls.Add(this.Lbl_ServerName);
            this.layoutControl1.Controls.Add(this.LinkLabel_Preferences);
            this.layoutControl1.Controls.Add(this.ComboBoxEdit_PunchTime);
            this.layoutControl1.Controls.Add(this.ComboBoxEdit_MachineNo);
            this.layoutControl1.Controls.Add(this.ComboBoxEdit_EmpId);
            this.layoutControl1.Controls.Add(this.Lbl_PunchTime);
            this.layoutControl1.Controls.Add(this.Lbl_Machine);
            this.layoutControl1.Controls.Add(this.Lbl_EmpId);
            this.layoutControl1.Controls.Add(this.Btn_Upload);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.TextEdit_FilePath);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1022, 378, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(578, 642);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(215, 12);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(213, 20);
            this.linkLabel1.TabIndex = 37;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Delete Preference";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked_2);
            // 
            // LinkLabel_SavePref
            // 
            this.LinkLabel_SavePref.Location = new System.Drawing.Point(116, 12);
            this.LinkLabel_SavePref.Name = "LinkLabel_SavePref";
            this.LinkLabel_SavePref.Size = new System.Drawing.Size(95, 20);
            this.LinkLabel_SavePref.TabIndex = 36;
            this.LinkLabel_SavePref.TabStop = true;
            this.LinkLabel_SavePref.Text = "Save Preference";
            this.LinkLabel_SavePref.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked_1);
            // 
            // TxtEdit_PortNo
            // 
            this.TxtEdit_PortNo.Location = new System.Drawing.Point(321, 86);
            this.TxtEdit_PortNo.Name = "TxtEdit_PortNo";
            this.TxtEdit_PortNo.Size = new System.Drawing.Size(107, 20);
            this.TxtEdit_PortNo.StyleController = this.layoutControl1;
            this.TxtEdit_PortNo.TabIndex = 35;
            // 
            // Btn_GetData
            // 
            this.Btn_GetData.Location = new System.Drawing.Point(12, 278);
            this.Btn_GetData.Name = "Btn_GetData";
            this.Btn_GetData.Size = new System.Drawing.Size(54, 22);
            this.Btn_GetData.StyleController = this.layoutControl1;
            this.Btn_GetData.TabIndex = 34;
            this.Btn_GetData.Text = "Get Data";
            this.Btn_GetData.Click += new System.EventHandler(this.Btn_GetData_Click);
            // 
            // LookUpEdit_Provider
            // 
            this.LookUpEdit_Provider.Location = new System.Drawing.Point(82, 62);
            this.LookUpEdit_Provider.Name = "LookUpEdit_Provider";
            this.LookUpEdit_Provider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEdit_Provider.Size = new System.Drawing.Size(346, 20);
            this.LookUpEdit_Provider.StyleController = this.layoutControl1;
            this.LookUpEdit_Provider.TabIndex = 33;
            // 
            // Lbl_ProviderName
            // 
            this.Lbl_ProviderName.Location = new System.Drawing.Point(12, 62);
            this.Lbl_ProviderName.Name = "Lbl_ProviderName";
            this.Lbl_ProviderName.Size = new System.Drawing.Size(66, 20);
            this.Lbl_ProviderName.StyleController = this.layoutControl1;
            this.Lbl_ProviderName.TabIndex = 32;
            this.Lbl_ProviderName.Text = "Provider";
            // 
            // ComboBoxEdit_SelectTable
            // 
            this.ComboBoxEdit_SelectTable.Location = new System.Drawing.Point(82, 182);
            this.ComboBoxEdit_SelectTable.Name = "ComboBoxEdit_SelectTable";
            this.ComboBoxEdit_SelectTable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEdit_SelectTable.Size = new System.Drawing.Size(346, 20);
            this.ComboBoxEdit_SelectTable.StyleController = this.layoutControl1;
            this.ComboBoxEdit_SelectTable.TabIndex = 31;
            this.ComboBoxEdit_SelectTable.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEdit_SelectTable_SelectedIndexChanged);
            // 
            // Lbl_SelectTable
            // 
            this.Lbl_SelectTable.Location = new System.Drawing.Point(12, 182);
            this.Lbl_SelectTable.Name = "Lbl_SelectTable";
            this.Lbl_SelectTable.Size = new System.Drawing.Size(66, 20);
            this.Lbl_SelectTable.StyleController = this.layoutControl1;
            this.Lbl_SelectTable.TabIndex = 30;
            this.Lbl_SelectTable.Text = "Select Table";
            // 
            // Btn_Connect
            // 
            this.Btn_Connect.Location = new System.Drawing.Point(350, 158);
            this.Btn_Connect.Name = "Btn_Connect";
            this.Btn_Connect.Size = new System.Drawing.Size(78, 20);
            this.Btn_Connect.StyleController = this.layoutControl1;
            this.Btn_Connect.TabIndex = 29;
            this.Btn_Connect.Text = "Connect";
            this.Btn_Connect.Click += new System.EventHandler(this.Btn_Connect_Click);
            // 
            // TxtEdit_Password
            // 
            this.TxtEdit_Password.Location = new System.Drawing.Point(82, 158);
            this.TxtEdit_Password.Name = "TxtEdit_Password";
            this.TxtEdit_Password.Size = new System.Drawing.Size(264, 20);
            this.TxtEdit_Password.StyleController = this.layoutControl1;
            this.TxtEdit_Password.TabIndex = 28;
            // 
            // TxtEdit_UserId
            // 
            this.TxtEdit_UserId.Location = new System.Drawing.Point(82, 134);
            this.TxtEdit_UserId.Name = "TxtEdit_UserId";
            this.TxtEdit_UserId.Size = new System.Drawing.Size(346, 20);
            this.TxtEdit_UserId.StyleController = this.layoutControl1;
            this.TxtEdit_UserId.TabIndex = 27;
            // 
            // TxtEdit_DBName
            // 
            this.TxtEdit_DBName.Location = new System.Drawing.Point(82, 110);
            this.TxtEdit_DBName.Name = "TxtEdit_DBName";
            this.TxtEdit_DBName.Size = new System.Drawing.Size(346, 20);
            this.TxtEdit_DBName.StyleController = this.layoutControl1;
            this.TxtEdit_DBName.TabIndex = 26;
            // 
            // TxtEdit_ServerName
            // 
            this.TxtEdit_ServerName.Location = new System.Drawing.Point(82, 86);
            this.TxtEdit_ServerName.Name = "TxtEdit_ServerName";
            this.TxtEdit_ServerName.Size = new System.Drawing.Size(180, 20);
            this.TxtEdit_ServerName.StyleController = this.layoutControl1;
            this.TxtEdit_ServerName.TabIndex = 25;
            // 
            // Lbl_Password
            // 
            this.Lbl_Password.Location = new System.Drawing.Point(12, 158);
            this.Lbl_Password.Name = "Lbl_Password";
            this.Lbl_Password.Size = new System.Drawing.Size(66, 20);
            this.Lbl_Password.StyleController = this.layoutControl1;
            this.Lbl_Password.TabIndex = 23;
            this.Lbl_Password.Text = "Password";
            // 
            // Lbl_UserId
            // 
            this.Lbl_UserId.Location = new System.Drawing.Point(12, 134);
            this.Lbl_UserId.Name = "Lbl_UserId";
            this.Lbl_UserId.Size = new System.Drawing.Size(66, 20);
            this.Lbl_UserId.StyleController = this.layoutControl1;
            this.Lbl_UserId.TabIndex = 21;
            this.Lbl_UserId.Text = "User Id";
            // 
            // Lbl_DBName
            // 
            this.Lbl_DBName.Location = new System.Drawing.Point(12, 110);
            this.Lbl_DBName.Name = "Lbl_DBName";
            this.Lbl_DBName.Size = new System.Drawing.Size(66, 20);
            this.Lbl_DBName.StyleController = this.layoutControl1;
            this.Lbl_DBName.TabIndex = 19;
            this.Lbl_DBName.Text = "DB Name";
            // 
            // Lbl_ServerName
            // 
            this.Lbl_ServerName.Location = new System.Drawing.Point(12, 86);
            this.Lbl_ServerName.Name = "Lbl_ServerName";
            this.Lbl_ServerName.Size = new System.Drawing.Size(66, 20);
            this.Lbl_ServerName.StyleController = this.layoutControl1;
            this.Lbl_ServerName.TabIndex = 17;
            this.Lbl_ServerName.Text = "Server Name";
            // 
            // LinkLabel_Preferences
            // 
            this.LinkLabel_Preferences.Location = new System.Drawing.Point(12, 12);
            this.LinkLabel_Preferences.Name = "LinkLabel_Preferences";
            this.LinkLabel_Preferences.Size = new System.Drawing.Size(100, 20);
            this.LinkLabel_Preferences.TabIndex = 16;
            this.LinkLabel_Preferences.TabStop = true;
            this.LinkLabel_Preferences.Text = "Show Preference";
            this.LinkLabel_Preferences.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // ComboBoxEdit_PunchTime
            // 
            this.ComboBoxEdit_PunchTime.Location = new System.Drawing.Point(82, 254);
            this.ComboBoxEdit_PunchTime.Name = "ComboBoxEdit_PunchTime";
            this.ComboBoxEdit_PunchTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEdit_PunchTime.Size = new System.Drawing.Size(346, 20);
            this.ComboBoxEdit_PunchTime.StyleController = this.layoutControl1;
            this.ComboBoxEdit_PunchTime.TabIndex = 15;
            // 
            // ComboBoxEdit_MachineNo
            // 
            this.ComboBoxEdit_MachineNo.Location = new System.Drawing.Point(82, 230);
            this.ComboBoxEdit_MachineNo.Name = "ComboBoxEdit_MachineNo";
            this.ComboBoxEdit_MachineNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEdit_MachineNo.Size = new System.Drawing.Size(346, 20);
            this.ComboBoxEdit_MachineNo.StyleController = this.layoutControl1;
            this.ComboBoxEdit_MachineNo.TabIndex = 14;
            // 
            // ComboBoxEdit_EmpId
            // 
            this.ComboBoxEdit_EmpId.Location = new System.Drawing.Point(82, 206);
            this.ComboBoxEdit_EmpId.Name = "ComboBoxEdit_EmpId";
            this.ComboBoxEdit_EmpId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEdit_EmpId.Size = new System.Drawing.Size(346, 20);
            this.ComboBoxEdit_EmpId.StyleController = this.layoutControl1;
            this.ComboBoxEdit_EmpId.TabIndex = 13;
            // 
            // Lbl_PunchTime
            // 
            this.Lbl_PunchTime.Location = new System.Drawing.Point(12, 254);
            this.Lbl_PunchTime.Name = "Lbl_PunchTime";
            this.Lbl_PunchTime.Size = new System.Drawing.Size(66, 20);
            this.Lbl_PunchTime.StyleController = this.layoutControl1;
            this.Lbl_PunchTime.TabIndex = 12;
            this.Lbl_PunchTime.Text = "Punch Time";
            // 
            // Lbl_Machine
            // 
            this.Lbl_Machine.Location = new System.Drawing.Point(12, 230);
            this.Lbl_Machine.Name = "Lbl_Machine";
            this.Lbl_Machine.Size = new System.Drawing.Size(66, 20);
            this.Lbl_Machine.StyleController = this.layoutControl1;
            this.Lbl_Machine.TabIndex = 10;
            this.Lbl_Machine.Text = "Machine No";
            // 
            // Lbl_EmpId
            // 
            this.Lbl_EmpId.Location = new System.Drawing.Point(12, 206);
            this.Lbl_EmpId.Name = "Lbl_EmpId";
            this.Lbl_EmpId.Size = new System.Drawing.Size(66, 20);
            this.Lbl_EmpId.StyleController = this.layoutControl1;
            this.Lbl_EmpId.TabIndex = 8;
            this.Lbl_EmpId.Text = "Employee Id";
            // 
            // Btn_Upload
            // 
            this.Btn_Upload.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Btn_Upload.Location = new System.Drawing.Point(100, 278);
            this.Btn_Upload.Name = "Btn_Upload";
            this.Btn_Upload.Size = new System.Drawing.Size(74, 22);
            this.Btn_Upload.StyleController = this.layoutControl1;
            this.Btn_Upload.TabIndex = 7;
            this.Btn_Upload.Text = "Upload";
            this.Btn_Upload.Click += new System.EventHandler(this.Btn_Upload_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 304);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(554, 326);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // TextEdit_FilePath
            // 
            this.TextEdit_FilePath.Enabled = false;
            this.TextEdit_FilePath.Location = new System.Drawing.Point(94, 36);
            this.TextEdit_FilePath.Name = "TextEdit_FilePath";
            this.TextEdit_FilePath.Size = new System.Drawing.Size(334, 20);
            this.TextEdit_FilePath.StyleController = this.layoutControl1;
            this.TextEdit_FilePath.TabIndex = 5;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(12, 36);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(78, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "Select File";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem_ServerName,
            this.layoutControlItem_DBName,
            this.layoutControlItem_UserId,
            this.layoutControlItem_Password,
            this.layoutControlItem_TxtEdit_ServerName,
            this.layoutControlItem_TxtEdit_DBName,
            this.layoutControlItem_TxtEdit_UserId,
            this.layoutControlItem_TxtEdit_Password,
            this.layoutControlItem21,
            this.layoutControlItem_ComboBoxEdit_SelectTable,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem_Btn_GetData,
            this.emptySpaceItem6,
            this.emptySpaceItem3,
            this.layoutControlItem_Port_No,
            this.layoutControlItem_Btn_Connect,
            this.layoutControlItem_Lbl_ProviderName,
            this.layoutControlItem_LookUpEdit_Provider,
            this.layoutControlItem11,
            this.layoutControlItem_SavePreference,
            this.layoutControlItem_DeletePref});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(578, 642);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButton1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.TextEdit_FilePath;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(82, 24);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(338, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(338, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(338, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 292);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(558, 330);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Lbl_EmpId;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 194);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Lbl_Machine;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.Lbl_PunchTime;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ComboBoxEdit_EmpId;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(70, 194);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ComboBoxEdit_MachineNo;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(70, 218);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ComboBoxEdit_PunchTime;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(70, 242);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            // 
            // layoutControlItem_ServerName
            // 
            this.layoutControlItem_ServerName.Control = this.Lbl_ServerName;
            this.layoutControlItem_ServerName.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem_ServerName.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem_ServerName.MaxSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem_ServerName.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem_ServerName.Name = "layoutControlItem_ServerName";
            this.layoutControlItem_ServerName.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItem_ServerName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ServerName.Text = "layoutControlItem_ServerName";
            this.layoutControlItem_ServerName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_ServerName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ServerName.TextToControlDistance = 0;
            this.layoutControlItem_ServerName.TextVisible = false;
            // 
            // layoutControlItem_DBName
            // 
            this.layoutControlItem_DBName.Control = this.Lbl_DBName;
            this.layoutControlItem_DBName.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem_DBName.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem_DBName.MaxSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem_DBName.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem_DBName.Name = "layoutControlItem_DBName";
            this.layoutControlItem_DBName.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItem_DBName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_DBName.Text = "layoutControlItem_DBName";
            this.layoutControlItem_DBName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_DBName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_DBName.TextToControlDistance = 0;
            this.layoutControlItem_DBName.TextVisible = false;
            // 
            // layoutControlItem_UserId
            // 
            this.layoutControlItem_UserId.Control = this.Lbl_UserId;
            this.layoutControlItem_UserId.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem_UserId.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem_UserId.MaxSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem_UserId.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem_UserId.Name = "layoutControlItem_UserId";
            this.layoutControlItem_UserId.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItem_UserId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_UserId.Text = "layoutControlItem_UserId";
            this.layoutControlItem_UserId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_UserId.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_UserId.TextToControlDistance = 0;
            this.layoutControlItem_UserId.TextVisible = false;
            // 
            // layoutControlItem_Password
            // 
            this.layoutControlItem_Password.Control = this.Lbl_Password;
            this.layoutControlItem_Password.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem_Password.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem_Password.MaxSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem_Password.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem_Password.Name = "layoutControlItem18";
            this.layoutControlItem_Password.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItem_Password.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Password.Text = "layoutControlItem18";
            this.layoutControlItem_Password.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Password.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Password.TextToControlDistance = 0;
            this.layoutControlItem_Password.TextVisible = false;
            // 
            // layoutControlItem_TxtEdit_ServerName
            // 
            this.layoutControlItem_TxtEdit_ServerName.Control = this.TxtEdit_ServerName;
            this.layoutControlItem_TxtEdit_ServerName.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem_TxtEdit_ServerName.Location = new System.Drawing.Point(70, 74);
            this.layoutControlItem_TxtEdit_ServerName.MaxSize = new System.Drawing.Size(184, 24);
            this.layoutControlItem_TxtEdit_ServerName.MinSize = new System.Drawing.Size(184, 24);
            this.layoutControlItem_TxtEdit_ServerName.Name = "layoutControlItem_TxtEdit_ServerName";
            this.layoutControlItem_TxtEdit_ServerName.Size = new System.Drawing.Size(184, 24);
            this.layoutControlItem_TxtEdit_ServerName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_TxtEdit_ServerName.Text = "layoutControlItem_TxtEdit_ServerName";
            this.layoutControlItem_TxtEdit_ServerName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_TxtEdit_ServerName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_TxtEdit_ServerName.TextToControlDistance = 0;
            // 
            // layoutControlItem_TxtEdit_DBName
            // 
            this.layoutControlItem_TxtEdit_DBName.Control = this.TxtEdit_DBName;
            this.layoutControlItem_TxtEdit_DBName.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem_TxtEdit_DBName.Location = new System.Drawing.Point(70, 98);
            this.layoutControlItem_TxtEdit_DBName.MaxSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem_TxtEdit_DBName.MinSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem_TxtEdit_DBName.Name = "layoutControlItem_TxtEdit_DBName";
            this.layoutControlItem_TxtEdit_DBName.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItem_TxtEdit_DBName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_TxtEdit_DBName.Text = "layoutControlItem_TxtEdit_DBName";
            this.layoutControlItem_TxtEdit_DBName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_TxtEdit_DBName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_TxtEdit_DBName.TextToControlDistance = 0;
            // 
            // layoutControlItem_TxtEdit_UserId
            // 
            this.layoutControlItem_TxtEdit_UserId.Control = this.TxtEdit_UserId;
            this.layoutControlItem_TxtEdit_UserId.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem_TxtEdit_UserId.Location = new System.Drawing.Point(70, 122);
            this.layoutControlItem_TxtEdit_UserId.MaxSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem_TxtEdit_UserId.MinSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem_TxtEdit_UserId.Name = "layoutControlItem_TxtEdit_UserId";
            this.layoutControlItem_TxtEdit_UserId.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItem_TxtEdit_UserId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_TxtEdit_UserId.Text = "layoutControlItem_TxtEdit_UserId";
            this.layoutControlItem_TxtEdit_UserId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_TxtEdit_UserId.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_TxtEdit_UserId.TextToControlDistance = 0;
            // 
            // layoutControlItem_TxtEdit_Password
            // 
            this.layoutControlItem_TxtEdit_Password.Control = this.TxtEdit_Password;
            this.layoutControlItem_TxtEdit_Password.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem_TxtEdit_Password.Location = new System.Drawing.Point(70, 146);
            this.layoutControlItem_TxtEdit_Password.MaxSize = new System.Drawing.Size(268, 24);
            this.layoutControlItem_TxtEdit_Password.MinSize = new System.Drawing.Size(268, 24);
            this.layoutControlItem_TxtEdit_Password.Name = "layoutControlItem_TxtEdit_Password";
            this.layoutControlItem_TxtEdit_Password.Size = new System.Drawing.Size(268, 24);
            this.layoutControlItem_TxtEdit_Password.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_TxtEdit_Password.Text = "layoutControlItem_TxtEdit_Password";
            this.layoutControlItem_TxtEdit_Password.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_TxtEdit_Password.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_TxtEdit_Password.TextToControlDistance = 0;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.Lbl_SelectTable;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "layoutControlItem21";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem_ComboBoxEdit_SelectTable
            // 
            this.layoutControlItem_ComboBoxEdit_SelectTable.Control = this.ComboBoxEdit_SelectTable;
            this.layoutControlItem_ComboBoxEdit_SelectTable.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem_ComboBoxEdit_SelectTable.Location = new System.Drawing.Point(70, 170);
            this.layoutControlItem_ComboBoxEdit_SelectTable.MaxSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem_ComboBoxEdit_SelectTable.MinSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem_ComboBoxEdit_SelectTable.Name = "layoutControlItem_ComboBoxEdit_SelectTable";
            this.layoutControlItem_ComboBoxEdit_SelectTable.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItem_ComboBoxEdit_SelectTable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ComboBoxEdit_SelectTable.Text = "layoutControlItem_ComboBoxEdit_SelectTable";
            this.layoutControlItem_ComboBoxEdit_SelectTable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_ComboBoxEdit_SelectTable.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ComboBoxEdit_SelectTable.TextToControlDistance = 0;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(420, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(138, 192);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(138, 192);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(138, 266);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Btn_Upload;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(88, 266);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(78, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(78, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(78, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem_Btn_GetData
            // 
            this.layoutControlItem_Btn_GetData.Control = this.Btn_GetData;
            this.layoutControlItem_Btn_GetData.CustomizationFormText = "layoutControlItem_Btn_GetData";
            this.layoutControlItem_Btn_GetData.Location = new System.Drawing.Point(0, 266);
            this.layoutControlItem_Btn_GetData.MaxSize = new System.Drawing.Size(58, 26);
            this.layoutControlItem_Btn_GetData.MinSize = new System.Drawing.Size(58, 26);
            this.layoutControlItem_Btn_GetData.Name = "layoutControlItem_Btn_GetData";
            this.layoutControlItem_Btn_GetData.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem_Btn_GetData.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Btn_GetData.Text = "layoutControlItem_Btn_GetData";
            this.layoutControlItem_Btn_GetData.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Btn_GetData.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Btn_GetData.TextToControlDistance = 0;
            this.layoutControlItem_Btn_GetData.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(58, 266);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(30, 26);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(30, 26);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(30, 26);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(166, 266);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(137, 26);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(137, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(392, 26);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_Port_No
            // 
            this.layoutControlItem_Port_No.Control = this.TxtEdit_PortNo;
            this.layoutControlItem_Port_No.CustomizationFormText = "Port No";
            this.layoutControlItem_Port_No.Location = new System.Drawing.Point(254, 74);
            this.layoutControlItem_Port_No.MaxSize = new System.Drawing.Size(166, 24);
            this.layoutControlItem_Port_No.MinSize = new System.Drawing.Size(166, 24);
            this.layoutControlItem_Port_No.Name = "layoutControlItem_Port_No";
            this.layoutControlItem_Port_No.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem_Port_No.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Port_No.Text = "Port No";
            this.layoutControlItem_Port_No.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Port_No.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem_Port_No.TextToControlDistance = 5;
            // 
            // layoutControlItem_Btn_Connect
            // 
            this.layoutControlItem_Btn_Connect.Control = this.Btn_Connect;
            this.layoutControlItem_Btn_Connect.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem_Btn_Connect.Location = new System.Drawing.Point(338, 146);
            this.layoutControlItem_Btn_Connect.MaxSize = new System.Drawing.Size(82, 24);
            this.layoutControlItem_Btn_Connect.MinSize = new System.Drawing.Size(82, 24);
            this.layoutControlItem_Btn_Connect.Name = "layoutControlItem_Btn_Connect";
            this.layoutControlItem_Btn_Connect.Size = new System.Drawing.Size(82, 24);
            this.layoutControlItem_Btn_Connect.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Btn_Connect.Text = "layoutControlItem_Btn_Connect";
            this.layoutControlItem_Btn_Connect.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Btn_Connect.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Btn_Connect.TextToControlDistance = 0;
            this.layoutControlItem_Btn_Connect.TextVisible = false;
            // 
            // layoutControlItem_Lbl_ProviderName
            // 
            this.layoutControlItem_Lbl_ProviderName.Control = this.Lbl_ProviderName;
            this.layoutControlItem_Lbl_ProviderName.CustomizationFormText = "layoutControlItem_Lbl_ProviderName";
            this.layoutControlItem_Lbl_ProviderName.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem_Lbl_ProviderName.MaxSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem_Lbl_ProviderName.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem_Lbl_ProviderName.Name = "layoutControlItem_Lbl_ProviderName";
            this.layoutControlItem_Lbl_ProviderName.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItem_Lbl_ProviderName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Lbl_ProviderName.Text = "layoutControlItem_Lbl_ProviderName";
            this.layoutControlItem_Lbl_ProviderName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Lbl_ProviderName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Lbl_ProviderName.TextToControlDistance = 0;
            this.layoutControlItem_Lbl_ProviderName.TextVisible = false;
            // 
            // layoutControlItem_LookUpEdit_Provider
            // 
            this.layoutControlItem_LookUpEdit_Provider.Control = this.LookUpEdit_Provider;
            this.layoutControlItem_LookUpEdit_Provider.CustomizationFormText = "layoutControlItem_LookUpEdit_Provider";
            this.layoutControlItem_LookUpEdit_Provider.Location = new System.Drawing.Point(70, 50);
            this.layoutControlItem_LookUpEdit_Provider.MaxSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem_LookUpEdit_Provider.MinSize = new System.Drawing.Size(350, 24);
            this.layoutControlItem_LookUpEdit_Provider.Name = "layoutControlItem_LookUpEdit_Provider";
            this.layoutControlItem_LookUpEdit_Provider.Size = new System.Drawing.Size(350, 24);
            this.layoutControlItem_LookUpEdit_Provider.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_LookUpEdit_Provider.Text = "layoutControlItem_LookUpEdit_Provider";
            this.layoutControlItem_LookUpEdit_Provider.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_LookUpEdit_Provider.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_LookUpEdit_Provider.TextToControlDistance = 0;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.LinkLabel_Preferences;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            // 
            // layoutControlItem_SavePreference
            // 
            this.layoutControlItem_SavePreference.Control = this.LinkLabel_SavePref;
            this.layoutControlItem_SavePreference.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem_SavePreference.Location = new System.Drawing.Point(104, 0);
            this.layoutControlItem_SavePreference.MaxSize = new System.Drawing.Size(99, 24);
            this.layoutControlItem_SavePreference.MinSize = new System.Drawing.Size(99, 24);
            this.layoutControlItem_SavePreference.Name = "layoutControlItem_SavePreference";
            this.layoutControlItem_SavePreference.Size = new System.Drawing.Size(99, 24);
            this.layoutControlItem_SavePreference.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_SavePreference.Text = "layoutControlItem_SavePreference";
            this.layoutControlItem_SavePreference.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_SavePreference.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SavePreference.TextToControlDistance = 0;
            // 
            // layoutControlItem_DeletePref
            // 
            this.layoutControlItem_DeletePref.Control = this.linkLabel1;
            this.layoutControlItem_DeletePref.CustomizationFormText = "layoutControlItem_DeletePref";
            this.layoutControlItem_DeletePref.Location = new System.Drawing.Point(203, 0);
            this.layoutControlItem_DeletePref.MaxSize = new System.Drawing.Size(217, 24);
            this.layoutControlItem_DeletePref.MinSize = new System.Drawing.Size(217, 24);
            this.layoutControlItem_DeletePref.Name = "layoutControlItem_DeletePref";
            this.layoutControlItem_DeletePref.Size = new System.Drawing.Size(217, 24);
            this.layoutControlItem_DeletePref.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_DeletePref.Text = "layoutControlItem_DeletePref";
            this.layoutControlItem_DeletePref.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_DeletePref.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_DeletePref.TextToControlDistance = 0;
            this.layoutControlItem_DeletePref.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.Lbl_Password;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem
            // 
            this.layoutControlItem.Control = this.Lbl_EmpId;
            this.layoutControlItem.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem.MaxSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem.Name = "layoutControlItem5";
            this.layoutControlItem.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem.Text = "layoutControlItem5";
            this.layoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem.TextToControlDistance = 0;
            this.layoutControlItem.TextVisible = false;
            // 
            // layoutControlItem_SelectTable
            // 
            this.layoutControlItem_SelectTable.Control = this.Lbl_SelectTable;
            this.layoutControlItem_SelectTable.CustomizationFormText = "layoutControlItem_SelectTable";
            this.layoutControlItem_SelectTable.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem_SelectTable.MaxSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem_SelectTable.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem_SelectTable.Name = "layoutControlItem_SelectTable";
            this.layoutControlItem_SelectTable.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItem_SelectTable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_SelectTable.Text = "layoutControlItem_SelectTable";
            this.layoutControlItem_SelectTable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_SelectTable.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SelectTable.TextToControlDistance = 0;
            this.layoutControlItem_SelectTable.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(268, 26);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(152, 24);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Usc_UploadFromFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "Usc_UploadFromFile";
            this.Size = new System.Drawing.Size(578, 642);
            this.Load += new System.EventHandler(this.Usc_UploadFromFile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdit_PortNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_Provider.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_SelectTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdit_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdit_UserId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdit_DBName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEdit_ServerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_PunchTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_MachineNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEdit_EmpId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_FilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ServerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DBName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_UserId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Password)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TxtEdit_ServerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TxtEdit_DBName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TxtEdit_UserId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TxtEdit_Password)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ComboBoxEdit_SelectTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Btn_GetData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Port_No)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Btn_Connect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Lbl_ProviderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LookUpEdit_Provider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SavePreference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeletePref)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SelectTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit TextEdit_FilePath;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton Btn_Upload;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl Lbl_PunchTime;
        private DevExpress.XtraEditors.LabelControl Lbl_Machine;
        private DevExpress.XtraEditors.LabelControl Lbl_EmpId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit_PunchTime;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit_MachineNo;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit_EmpId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.LinkLabel LinkLabel_Preferences;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit_SelectTable;
        private DevExpress.XtraEditors.LabelControl Lbl_SelectTable;
        private DevExpress.XtraEditors.SimpleButton Btn_Connect;
        private DevExpress.XtraEditors.TextEdit TxtEdit_Password;
        private DevExpress.XtraEditors.TextEdit TxtEdit_UserId;
        private DevExpress.XtraEditors.TextEdit TxtEdit_DBName;
        private DevExpress.XtraEditors.TextEdit TxtEdit_ServerName;
        private DevExpress.XtraEditors.LabelControl Lbl_Password;
        private DevExpress.XtraEditors.LabelControl Lbl_UserId;
        private DevExpress.XtraEditors.LabelControl Lbl_DBName;
        private DevExpress.XtraEditors.LabelControl Lbl_ServerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ServerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DBName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_UserId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_TxtEdit_ServerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_TxtEdit_DBName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_TxtEdit_UserId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_TxtEdit_Password;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Btn_Connect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ComboBoxEdit_SelectTable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SelectTable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Password;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl Lbl_ProviderName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Lbl_ProviderName;
        private DevExpress.XtraEditors.LookUpEdit LookUpEdit_Provider;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LookUpEdit_Provider;
        private DevExpress.XtraEditors.SimpleButton Btn_GetData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Btn_GetData;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit TxtEdit_PortNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Port_No;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private System.Windows.Forms.LinkLabel LinkLabel_SavePref;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SavePreference;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DeletePref;
    }
}
