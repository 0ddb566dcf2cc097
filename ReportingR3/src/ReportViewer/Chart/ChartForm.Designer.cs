using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Wizard;

namespace Reporting.R3.ReportViewer.Chart {
    public partial class ChartForm : System.Windows.Forms.Form {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private ChartControl chartControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbExportto;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSetting;
        private DevExpress.XtraEditors.PanelControl panelChart;
        private DevExpress.XtraEditors.SimpleButton btnSaveLayout;
        internal DevExpress.XtraEditors.SimpleButton btnEditLayout;


        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSetting = new DevExpress.XtraEditors.SimpleButton();
            this.cmbExportto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.panelChart = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveLayout = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditLayout = new DevExpress.XtraEditors.SimpleButton();
            this.chartControl1 = new Reporting.R3.ReportViewer.Chart.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExportto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelChart)).BeginInit();
            this.panelChart.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(791, 31);
            this.panelControl1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnSaveLayout);
            this.panelControl2.Controls.Add(this.btnEditLayout);
            this.panelControl2.Controls.Add(this.btnSetting);
            this.panelControl2.Controls.Add(this.cmbExportto);
            this.panelControl2.Controls.Add(this.btnExport);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(247, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(542, 27);
            this.panelControl2.TabIndex = 4;
            // 
            // btnSetting
            // 
            this.btnSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSetting.Location = new System.Drawing.Point(79, 2);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(65, 23);
            this.btnSetting.TabIndex = 6;
            this.btnSetting.Text = "Edit Setting";
            this.btnSetting.Visible = false;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // cmbExportto
            // 
            this.cmbExportto.EditValue = "Pdf";
            this.cmbExportto.Location = new System.Drawing.Point(478, 3);
            this.cmbExportto.Name = "cmbExportto";
            this.cmbExportto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbExportto.Properties.Items.AddRange(new object[] {
            "Pdf",
            "Image",
            "Rtf",
            "Excel(.xlsx)"});
            this.cmbExportto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbExportto.Size = new System.Drawing.Size(54, 20);
            this.cmbExportto.TabIndex = 5;
            // 
            // btnExport
            // 
            this.btnExport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExport.Location = new System.Drawing.Point(416, 2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(62, 23);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "Export To ";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // panelChart
            // 
            this.panelChart.Controls.Add(this.chartControl1);
            this.panelChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelChart.Location = new System.Drawing.Point(0, 31);
            this.panelChart.Name = "panelChart";
            this.panelChart.Size = new System.Drawing.Size(791, 471);
            this.panelChart.TabIndex = 4;
            // 
            // btnSaveLayout
            // 
            this.btnSaveLayout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSaveLayout.Location = new System.Drawing.Point(252, 2);
            this.btnSaveLayout.Name = "btnSaveLayout";
            this.btnSaveLayout.Size = new System.Drawing.Size(75, 23);
            this.btnSaveLayout.TabIndex = 16;
            this.btnSaveLayout.Text = "Save Layout";
            this.btnSaveLayout.Click += new System.EventHandler(this.btnSaveLayout_Click);
            // 
            // btnEditLayout
            // 
            this.btnEditLayout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnEditLayout.Location = new System.Drawing.Point(327, 2);
            this.btnEditLayout.Name = "btnEditLayout";
            this.btnEditLayout.Size = new System.Drawing.Size(75, 23);
            this.btnEditLayout.TabIndex = 15;
            this.btnEditLayout.Text = "Edit Layout";
            this.btnEditLayout.Click += new System.EventHandler(this.btnEditLayout_Click);
            // 
            // chartControl1
            // 
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.DtSource = null;
            this.chartControl1.Id = "";
            this.chartControl1.Location = new System.Drawing.Point(2, 2);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Size = new System.Drawing.Size(787, 467);
            this.chartControl1.TabIndex = 3;
            this.chartControl1.Title = "Title";
            this.chartControl1.TopN = 7;
            this.chartControl1.Viewtype = "Bar";
            // 
            // ChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 502);
            this.Controls.Add(this.panelChart);
            this.Controls.Add(this.panelControl1);
            this.Name = "ChartForm";
            this.Text = "ChartForm";
            this.Load += new System.EventHandler(this.ChartForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbExportto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelChart)).EndInit();
            this.panelChart.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
