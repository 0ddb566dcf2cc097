namespace Reporting
{
    partial class BISDataScreen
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BISDataScreen));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel_options = new System.Windows.Forms.Panel();
            this.btnLoadLayout = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveLayout = new DevExpress.XtraEditors.SimpleButton();
            this.btnTreeView = new DevExpress.XtraEditors.SimpleButton();
            this.btnExpand = new DevExpress.XtraEditors.SimpleButton();
            this.btnFitAll = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.teBonusName = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.beExpression = new DevExpress.XtraEditors.ButtonEdit();
            this.btnAddExp = new DevExpress.XtraEditors.SimpleButton();
            this.btnOptions = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.filterpanel = new System.Windows.Forms.FlowLayoutPanel();
            this.button2 = new System.Windows.Forms.Button();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblParm1 = new System.Windows.Forms.Label();
            this.txtParm1 = new System.Windows.Forms.TextBox();
            this.lblParm2 = new System.Windows.Forms.Label();
            this.txtParm2 = new System.Windows.Forms.TextBox();
            this.lblParm3 = new System.Windows.Forms.Label();
            this.txtParm3 = new System.Windows.Forms.TextBox();
            this.lblParm4 = new System.Windows.Forms.Label();
            this.txtParm4 = new System.Windows.Forms.TextBox();
            this.lblParm5 = new System.Windows.Forms.Label();
            this.txtParm5 = new System.Windows.Forms.TextBox();
            this.panelfilterinfo = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelF1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelF2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panelF3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelF4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panelF5 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panelF6 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.list_filterInfo = new System.Windows.Forms.ListBox();
            this.btnExcel = new System.Windows.Forms.Button();
            this.Panel1 = new GradientPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblCubeDate = new System.Windows.Forms.Label();
            this.lblRpName = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel_options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBonusName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beExpression.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panelfilterinfo.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelF1.SuspendLayout();
            this.panelF2.SuspendLayout();
            this.panelF3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panelF4.SuspendLayout();
            this.panelF5.SuspendLayout();
            this.panelF6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainer1.Panel1.Controls.Add(this.Panel1);
            this.splitContainer1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(971, 639);
            this.splitContainer1.SplitterDistance = 79;
            this.splitContainer1.TabIndex = 2;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.CaptionImage = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImage")));
            this.groupControl1.Controls.Add(this.panel_options);
            this.groupControl1.Controls.Add(this.btnRefresh);
            this.groupControl1.Controls.Add(this.panel3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(971, 79);
            this.groupControl1.TabIndex = 20;
            this.groupControl1.Text = "groupControl1";
            // 
            // panel_options
            // 
            this.panel_options.BackColor = System.Drawing.Color.Transparent;
            this.panel_options.Controls.Add(this.btnLoadLayout);
            this.panel_options.Controls.Add(this.btnSaveLayout);
            this.panel_options.Controls.Add(this.btnTreeView);
            this.panel_options.Controls.Add(this.btnExpand);
            this.panel_options.Controls.Add(this.btnFitAll);
            this.panel_options.Controls.Add(this.simpleButton1);
            this.panel_options.Controls.Add(this.teBonusName);
            this.panel_options.Controls.Add(this.label14);
            this.panel_options.Controls.Add(this.beExpression);
            this.panel_options.Controls.Add(this.btnAddExp);
            this.panel_options.Controls.Add(this.btnOptions);
            this.panel_options.Location = new System.Drawing.Point(249, 0);
            this.panel_options.Name = "panel_options";
            this.panel_options.Size = new System.Drawing.Size(534, 23);
            this.panel_options.TabIndex = 60;
            // 
            // btnLoadLayout
            // 
            this.btnLoadLayout.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadLayout.Image")));
            this.btnLoadLayout.Location = new System.Drawing.Point(331, 1);
            this.btnLoadLayout.Name = "btnLoadLayout";
            this.btnLoadLayout.Size = new System.Drawing.Size(24, 20);
            this.btnLoadLayout.TabIndex = 20;
            this.btnLoadLayout.ToolTip = "Restore Layout";
            // 
            // btnSaveLayout
            // 
            this.btnSaveLayout.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveLayout.Image")));
            this.btnSaveLayout.Location = new System.Drawing.Point(356, 1);
            this.btnSaveLayout.Name = "btnSaveLayout";
            this.btnSaveLayout.Size = new System.Drawing.Size(24, 20);
            this.btnSaveLayout.TabIndex = 21;
            this.btnSaveLayout.ToolTip = "Save Layout";
            // 
            // btnTreeView
            // 
            this.btnTreeView.Image = ((System.Drawing.Image)(resources.GetObject("btnTreeView.Image")));
            this.btnTreeView.Location = new System.Drawing.Point(393, 1);
            this.btnTreeView.Name = "btnTreeView";
            this.btnTreeView.Size = new System.Drawing.Size(24, 20);
            this.btnTreeView.TabIndex = 19;
            this.btnTreeView.ToolTip = "TreeView/ColumnView";
            // 
            // btnExpand
            // 
            this.btnExpand.Image = ((System.Drawing.Image)(resources.GetObject("btnExpand.Image")));
            this.btnExpand.Location = new System.Drawing.Point(446, 1);
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(24, 20);
            this.btnExpand.TabIndex = 18;
            this.btnExpand.ToolTip = "Expand/Collapse All";
            // 
            // btnFitAll
            // 
            this.btnFitAll.Image = ((System.Drawing.Image)(resources.GetObject("btnFitAll.Image")));
            this.btnFitAll.Location = new System.Drawing.Point(419, 1);
            this.btnFitAll.Name = "btnFitAll";
            this.btnFitAll.Size = new System.Drawing.Size(24, 20);
            this.btnFitAll.TabIndex = 17;
            this.btnFitAll.ToolTip = "Resize the Columns";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(475, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(34, 22);
            this.simpleButton1.TabIndex = 9;
            this.simpleButton1.Text = "Conditional Formatting";
            this.simpleButton1.ToolTip = "Conditional Formatting";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // teBonusName
            // 
            this.teBonusName.EditValue = "";
            this.teBonusName.Location = new System.Drawing.Point(26, 3);
            this.teBonusName.Name = "teBonusName";
            this.teBonusName.Properties.Mask.EditMask = "Name";
            this.teBonusName.Properties.NullValuePrompt = "Enter Name";
            this.teBonusName.Size = new System.Drawing.Size(76, 20);
            this.teBonusName.TabIndex = 11;
            this.teBonusName.EditValueChanged += new System.EventHandler(this.teBonusName_EditValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Georgia", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(3, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 18);
            this.label14.TabIndex = 10;
            this.label14.Text = "fx";
            // 
            // beExpression
            // 
            this.beExpression.Enabled = false;
            this.beExpression.Location = new System.Drawing.Point(104, 3);
            this.beExpression.Name = "beExpression";
            this.beExpression.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beExpression.Size = new System.Drawing.Size(132, 20);
            this.beExpression.TabIndex = 9;
            this.beExpression.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beExpression_ButtonClick);
            // 
            // btnAddExp
            // 
            this.btnAddExp.Location = new System.Drawing.Point(239, 2);
            this.btnAddExp.Name = "btnAddExp";
            this.btnAddExp.Size = new System.Drawing.Size(33, 20);
            this.btnAddExp.TabIndex = 8;
            this.btnAddExp.Text = "Add";
            this.btnAddExp.Click += new System.EventHandler(this.btnAddExp_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOptions.Image")));
            this.btnOptions.Location = new System.Drawing.Point(509, 1);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(24, 20);
            this.btnOptions.TabIndex = 0;
            this.btnOptions.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(789, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 42;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.filterpanel);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.flowLayoutPanel3);
            this.panel3.Controls.Add(this.panelfilterinfo);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.list_filterInfo);
            this.panel3.Controls.Add(this.btnExcel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(2, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(967, 53);
            this.panel3.TabIndex = 32;
            // 
            // filterpanel
            // 
            this.filterpanel.BackColor = System.Drawing.Color.Transparent;
            this.filterpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterpanel.Location = new System.Drawing.Point(16, 0);
            this.filterpanel.Name = "filterpanel";
            this.filterpanel.Size = new System.Drawing.Size(951, 30);
            this.filterpanel.TabIndex = 42;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(891, 31);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 41;
            this.button2.Text = "Save temp";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lblParm1);
            this.flowLayoutPanel3.Controls.Add(this.txtParm1);
            this.flowLayoutPanel3.Controls.Add(this.lblParm2);
            this.flowLayoutPanel3.Controls.Add(this.txtParm2);
            this.flowLayoutPanel3.Controls.Add(this.lblParm3);
            this.flowLayoutPanel3.Controls.Add(this.txtParm3);
            this.flowLayoutPanel3.Controls.Add(this.lblParm4);
            this.flowLayoutPanel3.Controls.Add(this.txtParm4);
            this.flowLayoutPanel3.Controls.Add(this.lblParm5);
            this.flowLayoutPanel3.Controls.Add(this.txtParm5);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(17, 31);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(794, 25);
            this.flowLayoutPanel3.TabIndex = 40;
            // 
            // lblParm1
            // 
            this.lblParm1.AutoSize = true;
            this.lblParm1.Location = new System.Drawing.Point(3, 0);
            this.lblParm1.Name = "lblParm1";
            this.lblParm1.Size = new System.Drawing.Size(46, 13);
            this.lblParm1.TabIndex = 0;
            this.lblParm1.Text = "Param 1";
            this.lblParm1.Visible = false;
            // 
            // txtParm1
            // 
            this.txtParm1.Location = new System.Drawing.Point(55, 3);
            this.txtParm1.Name = "txtParm1";
            this.txtParm1.Size = new System.Drawing.Size(100, 21);
            this.txtParm1.TabIndex = 1;
            this.txtParm1.Tag = "1";
            this.txtParm1.Visible = false;
            // 
            // lblParm2
            // 
            this.lblParm2.AutoSize = true;
            this.lblParm2.Location = new System.Drawing.Point(161, 0);
            this.lblParm2.Name = "lblParm2";
            this.lblParm2.Size = new System.Drawing.Size(46, 13);
            this.lblParm2.TabIndex = 2;
            this.lblParm2.Text = "Param 2";
            this.lblParm2.Visible = false;
            // 
            // txtParm2
            // 
            this.txtParm2.Location = new System.Drawing.Point(213, 3);
            this.txtParm2.Name = "txtParm2";
            this.txtParm2.Size = new System.Drawing.Size(100, 21);
            this.txtParm2.TabIndex = 3;
            this.txtParm2.Tag = "1";
            this.txtParm2.Visible = false;
            // 
            // lblParm3
            // 
            this.lblParm3.AutoSize = true;
            this.lblParm3.Location = new System.Drawing.Point(319, 0);
            this.lblParm3.Name = "lblParm3";
            this.lblParm3.Size = new System.Drawing.Size(46, 13);
            this.lblParm3.TabIndex = 4;
            this.lblParm3.Text = "Param 3";
            this.lblParm3.Visible = false;
            // 
            // txtParm3
            // 
            this.txtParm3.Location = new System.Drawing.Point(371, 3);
            this.txtParm3.Name = "txtParm3";
            this.txtParm3.Size = new System.Drawing.Size(100, 21);
            this.txtParm3.TabIndex = 5;
            this.txtParm3.Tag = "1";
            this.txtParm3.Visible = false;
            // 
            // lblParm4
            // 
            this.lblParm4.AutoSize = true;
            this.lblParm4.Location = new System.Drawing.Point(477, 0);
            this.lblParm4.Name = "lblParm4";
            this.lblParm4.Size = new System.Drawing.Size(46, 13);
            this.lblParm4.TabIndex = 6;
            this.lblParm4.Text = "Param 4";
            this.lblParm4.Visible = false;
            // 
            // txtParm4
            // 
            this.txtParm4.Location = new System.Drawing.Point(529, 3);
            this.txtParm4.Name = "txtParm4";
            this.txtParm4.Size = new System.Drawing.Size(100, 21);
            this.txtParm4.TabIndex = 7;
            this.txtParm4.Tag = "1";
            this.txtParm4.Visible = false;
            // 
            // lblParm5
            // 
            this.lblParm5.AutoSize = true;
            this.lblParm5.Location = new System.Drawing.Point(635, 0);
            this.lblParm5.Name = "lblParm5";
            this.lblParm5.Size = new System.Drawing.Size(46, 13);
            this.lblParm5.TabIndex = 8;
            this.lblParm5.Text = "Param 5";
            this.lblParm5.Visible = false;
            // 
            // txtParm5
            // 
            this.txtParm5.Location = new System.Drawing.Point(687, 3);
            this.txtParm5.Name = "txtParm5";
            this.txtParm5.Size = new System.Drawing.Size(100, 21);
            this.txtParm5.TabIndex = 9;
            this.txtParm5.Tag = "1";
            this.txtParm5.Visible = false;
            // 
            // panelfilterinfo
            // 
            this.panelfilterinfo.Controls.Add(this.flowLayoutPanel1);
            this.panelfilterinfo.Controls.Add(this.flowLayoutPanel2);
            this.panelfilterinfo.Location = new System.Drawing.Point(819, 28);
            this.panelfilterinfo.Name = "panelfilterinfo";
            this.panelfilterinfo.Size = new System.Drawing.Size(70, 12);
            this.panelfilterinfo.TabIndex = 39;
            this.panelfilterinfo.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panelF1);
            this.flowLayoutPanel1.Controls.Add(this.panelF2);
            this.flowLayoutPanel1.Controls.Add(this.panelF3);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(257, 65);
            this.flowLayoutPanel1.TabIndex = 37;
            // 
            // panelF1
            // 
            this.panelF1.Controls.Add(this.label3);
            this.panelF1.Controls.Add(this.label1);
            this.panelF1.Location = new System.Drawing.Point(0, 0);
            this.panelF1.Margin = new System.Windows.Forms.Padding(0);
            this.panelF1.Name = "panelF1";
            this.panelF1.Size = new System.Drawing.Size(257, 15);
            this.panelF1.TabIndex = 0;
            this.panelF1.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(91, 1);
            this.label3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "label3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 1);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // panelF2
            // 
            this.panelF2.Controls.Add(this.label4);
            this.panelF2.Controls.Add(this.label5);
            this.panelF2.Location = new System.Drawing.Point(0, 15);
            this.panelF2.Margin = new System.Windows.Forms.Padding(0);
            this.panelF2.Name = "panelF2";
            this.panelF2.Size = new System.Drawing.Size(257, 15);
            this.panelF2.TabIndex = 1;
            this.panelF2.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(92, 1);
            this.label4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "label4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 0);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "label5";
            // 
            // panelF3
            // 
            this.panelF3.Controls.Add(this.label6);
            this.panelF3.Controls.Add(this.label7);
            this.panelF3.Location = new System.Drawing.Point(0, 30);
            this.panelF3.Margin = new System.Windows.Forms.Padding(0);
            this.panelF3.Name = "panelF3";
            this.panelF3.Size = new System.Drawing.Size(257, 15);
            this.panelF3.TabIndex = 2;
            this.panelF3.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(91, 1);
            this.label6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "label6";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 1);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 14);
            this.label7.TabIndex = 2;
            this.label7.Text = "label7";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.panelF4);
            this.flowLayoutPanel2.Controls.Add(this.panelF5);
            this.flowLayoutPanel2.Controls.Add(this.panelF6);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(258, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(260, 65);
            this.flowLayoutPanel2.TabIndex = 38;
            this.flowLayoutPanel2.Visible = false;
            // 
            // panelF4
            // 
            this.panelF4.Controls.Add(this.label8);
            this.panelF4.Controls.Add(this.label9);
            this.panelF4.Location = new System.Drawing.Point(0, 0);
            this.panelF4.Margin = new System.Windows.Forms.Padding(0);
            this.panelF4.Name = "panelF4";
            this.panelF4.Size = new System.Drawing.Size(260, 15);
            this.panelF4.TabIndex = 0;
            this.panelF4.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(85, 1);
            this.label8.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 1;
            this.label8.Text = "label8";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(3, 1);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "label9";
            // 
            // panelF5
            // 
            this.panelF5.Controls.Add(this.label10);
            this.panelF5.Controls.Add(this.label11);
            this.panelF5.Location = new System.Drawing.Point(0, 15);
            this.panelF5.Margin = new System.Windows.Forms.Padding(0);
            this.panelF5.Name = "panelF5";
            this.panelF5.Size = new System.Drawing.Size(260, 15);
            this.panelF5.TabIndex = 1;
            this.panelF5.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(86, 1);
            this.label10.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 14);
            this.label10.TabIndex = 3;
            this.label10.Text = "label10";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(4, 0);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 14);
            this.label11.TabIndex = 2;
            this.label11.Text = "label11";
            // 
            // panelF6
            // 
            this.panelF6.Controls.Add(this.label12);
            this.panelF6.Controls.Add(this.label13);
            this.panelF6.Location = new System.Drawing.Point(0, 30);
            this.panelF6.Margin = new System.Windows.Forms.Padding(0);
            this.panelF6.Name = "panelF6";
            this.panelF6.Size = new System.Drawing.Size(260, 15);
            this.panelF6.TabIndex = 2;
            this.panelF6.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(85, 1);
            this.label12.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 14);
            this.label12.TabIndex = 3;
            this.label12.Text = "label12";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 1);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 14);
            this.label13.TabIndex = 2;
            this.label13.Text = "label13";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 53);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Filters");
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(836, 75);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(65, 23);
            this.button1.TabIndex = 31;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // list_filterInfo
            // 
            this.list_filterInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.list_filterInfo.FormattingEnabled = true;
            this.list_filterInfo.HorizontalScrollbar = true;
            this.list_filterInfo.ItemHeight = 14;
            this.list_filterInfo.Location = new System.Drawing.Point(820, 54);
            this.list_filterInfo.Name = "list_filterInfo";
            this.list_filterInfo.Size = new System.Drawing.Size(10, 18);
            this.list_filterInfo.TabIndex = 29;
            this.list_filterInfo.Visible = false;
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.Location = new System.Drawing.Point(892, 45);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(65, 24);
            this.btnExcel.TabIndex = 26;
            this.btnExcel.Text = "load Temp";
            this.toolTip1.SetToolTip(this.btnExcel, "Save as Excel");
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Visible = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.panel2);
            this.Panel1.Location = new System.Drawing.Point(0, 42);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(119, 96);
            this.Panel1.TabIndex = 19;
            this.Panel1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.lblCubeDate);
            this.panel2.Controls.Add(this.lblRpName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(119, 23);
            this.panel2.TabIndex = 31;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 22);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // lblCubeDate
            // 
            this.lblCubeDate.AutoSize = true;
            this.lblCubeDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCubeDate.Location = new System.Drawing.Point(378, 4);
            this.lblCubeDate.Name = "lblCubeDate";
            this.lblCubeDate.Size = new System.Drawing.Size(69, 14);
            this.lblCubeDate.TabIndex = 1;
            this.lblCubeDate.Text = "Data As Of :";
            // 
            // lblRpName
            // 
            this.lblRpName.AutoSize = true;
            this.lblRpName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpName.Location = new System.Drawing.Point(23, 3);
            this.lblRpName.Name = "lblRpName";
            this.lblRpName.Size = new System.Drawing.Size(47, 16);
            this.lblRpName.TabIndex = 0;
            this.lblRpName.Text = "label2";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(971, 556);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(964, 527);
            this.xtraTabPage1.Text = "Data";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(964, 527);
            this.xtraTabPage2.Text = "Graph";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(26, 81);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(204, 99);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(196, 73);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Data";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(196, 73);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Graph";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(196, 73);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Excel View";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "label2";
            // 
            // BISDataScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 639);
            this.Controls.Add(this.splitContainer1);
            this.HelpButton = true;
            this.Name = "BISDataScreen";
            this.Text = "BISDataScreen";
            this.Load += new System.EventHandler(this.BISDataScreen_Load);
            this.Activated += new System.EventHandler(this.BISDataScreen_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BISDataScreen_FormClosing);
            this.Resize += new System.EventHandler(this.BISDataScreen_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel_options.ResumeLayout(false);
            this.panel_options.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBonusName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beExpression.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.panelfilterinfo.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelF1.ResumeLayout(false);
            this.panelF1.PerformLayout();
            this.panelF2.ResumeLayout(false);
            this.panelF2.PerformLayout();
            this.panelF3.ResumeLayout(false);
            this.panelF3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panelF4.ResumeLayout(false);
            this.panelF4.PerformLayout();
            this.panelF5.ResumeLayout(false);
            this.panelF5.PerformLayout();
            this.panelF6.ResumeLayout(false);
            this.panelF6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private GradientPanel Panel1;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ListBox list_filterInfo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblCubeDate;
        private System.Windows.Forms.Label lblRpName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panelF1;
        private System.Windows.Forms.Panel panelF2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelF3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panelF4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panelF5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panelF6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panelfilterinfo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label lblParm1;
        private System.Windows.Forms.TextBox txtParm1;
        private System.Windows.Forms.Label lblParm2;
        private System.Windows.Forms.TextBox txtParm2;
        private System.Windows.Forms.Label lblParm3;
        private System.Windows.Forms.TextBox txtParm3;
        private System.Windows.Forms.Label lblParm4;
        private System.Windows.Forms.TextBox txtParm4;
        private System.Windows.Forms.Label lblParm5;
        private System.Windows.Forms.TextBox txtParm5;
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private System.Windows.Forms.FlowLayoutPanel filterpanel;
        private System.Windows.Forms.Panel panel_options;
        private DevExpress.XtraEditors.SimpleButton btnLoadLayout;
        private DevExpress.XtraEditors.SimpleButton btnSaveLayout;
        private DevExpress.XtraEditors.SimpleButton btnTreeView;
        private DevExpress.XtraEditors.SimpleButton btnExpand;
        private DevExpress.XtraEditors.SimpleButton btnFitAll;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit teBonusName;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.ButtonEdit beExpression;
        private DevExpress.XtraEditors.SimpleButton btnAddExp;
        private DevExpress.XtraEditors.SimpleButton btnOptions;
    }
}
