/*
 * Form that shows an existing voucher through a UscVoucherView hosted in a layout control. The
 * four keys are passed on to that view when the form loads. Its base-form delegates are wired the
 * same way as the entry form's, except that no save delegate is assigned. New entry opens a blank
 * VoucherEntry. Modify, submit, reject, print and preview are passed to the view control.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Reckoner.References;
using DevExpress.XtraEditors;

namespace DocEntry.Voucher
{
    public class VoucherView : ParentReferenceXtraFrom, IDocumentActivity
    {
        private DevExpress.XtraLayout.LayoutControl MainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup MainLayoutGroup;
        private UscVoucherView uscVoucherView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        String UnitId = "", DocId = "", DocType = "", DocNo = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves all four keys empty and wires no delegates, so the base form's commands have no
        /// handlers on this instance.
        /// </summary>
        public VoucherView()
        {
            InitializeComponent();
        }
        public VoucherView(String pUnitId, String pDocId, String pDocType, String pDocNo)
        {
            UnitId = pUnitId;
            DocId = pDocId;
            DocType = pDocType;
            DocNo = pDocNo;
            InitializeComponent();

            // SaveLayout is an empty method here, so the layout-save command does nothing on this
            // form.
            base.SaveLayout = this.SaveLayout;

            modify_del = MoidfyDocument;
            newEntry = NewDocEntry;
            close_del = CloseForm;
            view_del = SubmitDocument;
            refresh_del = RejectDocument;
            this.PrintEntity = PrintDocument;
            this.PrintEntity = PrintDocument;
            this.Print_Priview = _PrintPriview;

            
        }
        void _PrintPriview()
        {
            uscVoucherView1.PrintPreView();
        }
        /// <summary>
        /// Header text gets " View" appended, e.g. "Payment" becomes "Payment View". Any failure
        /// during setup is shown in a message box instead of stopping the form.
        /// </summary>
        private void VoucherView_Load(object sender, EventArgs e)
        {
            try
            {
                string navigatorHeader = Common.DocName.SetHeader(DocId);
                uscVoucherView1.ctrl_DocHeaderName.Text = this.Text = navigatorHeader + " View";
                uscVoucherView1.InitControl(UnitId, DocId, DocType, DocNo);
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns without opening a form when this view has no document number. Otherwise it opens
        /// a new VoucherEntry for the same unit and document id with an empty number.
        /// </summary>
        public void NewDocEntry()
        {
            try
            {
                if (DocNo == "")
                    return;

                VoucherEntry objVchEntry = new VoucherEntry(UnitId, DocId, "");
                objVchEntry.MdiParent = Current.AppMDI;
                objVchEntry.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Editing is done by the view control's Edit_Click; this form does not open a VoucherEntry
        /// for it.
        /// </summary>
        public void MoidfyDocument()
        {
            uscVoucherView1.Edit_Click();
        }
        public void SaveDocument()
        {
        }
        public void SubmitDocument()
        {
            uscVoucherView1.PostDocument();
        }
        public void RejectDocument()
        {
            uscVoucherView1.RejectDocument();
        }
        public void PrintDocument()
        {
            uscVoucherView1.Print();
        }
        public void CloseForm()
        {
            this.Close();
        }

        public void EditLayout()
        {

        }
        public void SaveLayout()
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The view control sits in a single layout item with its caption hidden and zero group
        /// padding, so it takes up the whole client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainLayout = new DevExpress.XtraLayout.LayoutControl();
            this.uscVoucherView1 = new UscVoucherView();
            this.MainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayout)).BeginInit();
            this.MainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            this.MainLayout.Controls.Add(this.uscVoucherView1);
            this.MainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLayout.Location = new System.Drawing.Point(0, 0);
            this.MainLayout.Name = "MainLayout";
            this.MainLayout.Root = this.MainLayoutGroup;
            this.MainLayout.Size = new System.Drawing.Size(1221, 590);
            this.MainLayout.TabIndex = 0;
            this.MainLayout.Text = "layoutControl1";
            this.uscVoucherView1.Location = new System.Drawing.Point(2, 2);
            this.uscVoucherView1.Name = "uscVoucherView1";
            this.uscVoucherView1.Size = new System.Drawing.Size(1233, 569);
            this.uscVoucherView1.TabIndex = 4;
            this.MainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.MainLayoutGroup.GroupBordersVisible = false;
            this.MainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.MainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.MainLayoutGroup.Name = "MainLayoutGroup";
            this.MainLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.MainLayoutGroup.Size = new System.Drawing.Size(1237, 573);
            this.MainLayoutGroup.TextVisible = false;
            this.layoutControlItem1.Control = this.uscVoucherView1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1237, 573);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1221, 590);
            this.Controls.Add(this.MainLayout);
            this.Name = "VoucherView";
            this.Text = "VoucherView";
            this.Load += new System.EventHandler(this.VoucherView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainLayout)).EndInit();
            this.MainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
