/*
 * Form that hosts the voucher entry control for one unit, document id and document number, and
 * points the base form's command delegates at its own methods. For three document ids it shows a
 * checkbox that swaps the standard entry control for a document-wise control. Only one of the two
 * controls exists at a time, and the other field is null. Save, submit and reset go to whichever
 * control is present, while reject, print, preview and layout saving act only on the standard
 * control.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Reckoner.References;
using DevExpress.XtraEditors;

using System.Xml.Linq;

namespace DocEntry.Voucher
{
    public class VoucherEntry : ParentReferenceXtraFrom, IDocumentActivity
    {
        /// <summary>
        /// Keys handed to whichever entry control is built. An empty DocNo makes NewDocEntry and
        /// MoidfyDocument return without doing anything.
        /// </summary>
        String Unitid = string.Empty, DocId = string.Empty, DocNo = string.Empty;
        /// <summary>
        /// Non-null only while the bill-wise checkbox is checked; uscVchEntry1 is null during that
        /// time.
        /// </summary>
        UscDocWiseVoucherEntry objBillWise = null;

        private System.ComponentModel.IContainer components = null;
        private UscVchEntry uscVchEntry1;
        private DevExpress.XtraEditors.CheckEdit chkDocWiseEntry;

        /// <summary>
        /// Only stores the keys and wires delegates; the entry control is loaded later, in
        /// VoucherEntry_Load, when the form is shown.
        /// </summary>
        public VoucherEntry(String pUnitId, String pDocId, String pDocNo, bool billwise = false)
        {
            Unitid = pUnitId;
            DocId = pDocId;
            DocNo = pDocNo;
            Formflag = true;
          
            InitializeComponent();

            // Each base-form delegate receives one of this form's methods. view_del goes to
            // SubmitDocument and refresh_del goes to RejectDocument.
            save = SaveDocument;
            base.SaveLayout = this.SaveLayout;

            modify_del = MoidfyDocument;
            newEntry = NewDocEntry;
            close_del = CloseForm;
            view_del = SubmitDocument;
            refresh_del = RejectDocument;
         
            this.PrintEntity = PrintDocument;
            this.Print_Priview = _PrintPriview;

            save = SaveDocument;

            Formflag = true;
            reset_del = new Reset_Del(reSet);
            
            close_del = new Close_Del(CloseForm);
        }
       
        /// <summary>
        /// Does nothing in bill-wise mode, because uscVchEntry1 is null then.
        /// </summary>
        void _PrintPriview()
        {
            if (uscVchEntry1 != null)
                uscVchEntry1.PrintPreView();
        }
        private void VoucherEntry_Load(object sender, EventArgs e)
        {
            try
            {
                // For every other document id the checkbox stays hidden, as InitializeComponent
                // leaves it, so the form stays in standard mode.
                if (DocId == "30000002" || DocId == "30000003" || DocId == "30000012")
                    chkDocWiseEntry.Visible = true;
                // If SetHeader returns "Payment", for example, both the control's label and the
                // window title become "Payment Entry".
                string navigatorHeader = Common.DocName.SetHeader(DocId);
                uscVchEntry1.ctrl_DocName.Text = this.Text = navigatorHeader + " Entry";
                uscVchEntry1.LoadControl(this.Unitid, this.DocId, this.DocNo);

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Parameterless copy of the CheckedChanged handler. A caller can use it to rebuild the
        /// entry control for the checkbox's current state without raising the event.
        /// </summary>
        public void chkDocWiseEntry_CheckedChanged()
        {
            try
            {
                // The wait cursor and splash form are closed in the finally block, so they go away
                // even when building the control throws.
                Cursor.Current = Cursors.WaitCursor;
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(null, typeof(WaitForm1), true, true, false);
                if (chkDocWiseEntry.Checked)
                {
                    // Only one entry control is kept on the form. The other field is set to null,
                    // and reSet, SaveDocument and SubmitDocument use that null to tell which mode is active.
                    Controls.Remove(uscVchEntry1);
                    uscVchEntry1 = null;
                    objBillWise = new UscDocWiseVoucherEntry();
                    objBillWise.Dock = System.Windows.Forms.DockStyle.Fill;

                    objBillWise.InitControl(Unitid, DocId, "0000", DocNo);
                    Controls.Add(objBillWise);
                }
                else
                {
                   
                    // A new standard control is created and reloaded from DocNo; nothing typed
                    // into the removed control carries over.
                    Controls.Remove(objBillWise);
                    objBillWise = null;
                    uscVchEntry1 = new UscVchEntry();
                    uscVchEntry1.Dock = System.Windows.Forms.DockStyle.Fill;
                    uscVchEntry1.LoadControl(Unitid, DocId, DocNo);
             
                    Controls.Add(uscVchEntry1);
                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Wired to the checkbox in InitializeComponent. It removes the current entry control and
        /// adds a fresh one of the other kind, docked to fill the form.
        /// </summary>
        private void chkDocWiseEntry_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(null, typeof(WaitForm1), true, true, false);
                if (chkDocWiseEntry.Checked)
                {
                    Controls.Remove(uscVchEntry1);
                    uscVchEntry1 = null;
                    objBillWise = new UscDocWiseVoucherEntry();
                    objBillWise.Dock = System.Windows.Forms.DockStyle.Fill;

                    objBillWise.InitControl(Unitid, DocId, "0000", DocNo);
                    // Controls.Add appends to the end of the collection, which is the back of the
                    // z-order, so the checkbox added earlier stays drawn on top.
                    Controls.Add(objBillWise);
                }
                else
                {

                    Controls.Remove(objBillWise);
                    objBillWise = null;
                    uscVchEntry1 = new UscVchEntry();
                    uscVchEntry1.Dock = System.Windows.Forms.DockStyle.Fill;
                    uscVchEntry1.LoadControl(Unitid, DocId, DocNo);

                    Controls.Add(uscVchEntry1);
                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
        }
        /// <summary>
        /// Relies on the swap logic: when objBillWise is null, uscVchEntry1 has been created.
        /// </summary>
        void reSet()
        {
            if (objBillWise != null)
            {
                objBillWise.ReSet();
            }
            else
                uscVchEntry1.ReSet();
        }
        /// <summary>
        /// Opens a second, independent entry form under the application's MDI parent with an empty
        /// document number; this form stays open.
        /// </summary>
        public void NewDocEntry()
        {
            try
            {
                if (DocNo == "")
                    return;

                VoucherEntry objVchEntry = new VoucherEntry(Unitid, DocId, "");
                objVchEntry.MdiParent = Current.AppMDI;
                objVchEntry.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the standard control from the stored DocNo, discarding its on-screen state.
        /// </summary>
        public void MoidfyDocument()
        {
            try
            {
                if (DocNo == "")
                    return;

               uscVchEntry1.LoadControl(Unitid, DocId, DocNo);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Has no try/catch, so an exception from either control's save reaches the caller of the
        /// save delegate.
        /// </summary>
        public void SaveDocument()
        {
            if (objBillWise != null)
                {
                    objBillWise.Save();
                }
            else
                uscVchEntry1.VoucherSave();
        }
        public void SubmitDocument()
        {
            if (objBillWise != null)
                objBillWise.PostDocument();
            else
                uscVchEntry1.PostDocument();
        }
        /// <summary>
        /// Reject, print and layout saving have no bill-wise counterpart here and are skipped while
        /// objBillWise is active.
        /// </summary>
        public void RejectDocument()
        {
            if (uscVchEntry1 != null)
                uscVchEntry1.RejectDocument();
        }
        public void PrintDocument()
        {
            if (uscVchEntry1 != null)
                uscVchEntry1.Print();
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
            if (uscVchEntry1 != null)
                uscVchEntry1.SaveLayout();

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
        /// The checkbox is added before the entry control, so it sits in front of the fill-docked
        /// control at the top-right (837, 0).
        /// </summary>
        private void InitializeComponent()
        {
            this.uscVchEntry1 = new UscVchEntry();
            this.chkDocWiseEntry = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDocWiseEntry.Properties)).BeginInit();
            this.SuspendLayout();
            this.uscVchEntry1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uscVchEntry1.Location = new System.Drawing.Point(0, 0);
            this.uscVchEntry1.Name = "uscVchEntry1";
            this.uscVchEntry1.Size = new System.Drawing.Size(1174, 627);
            this.uscVchEntry1.TabIndex = 0;
            this.chkDocWiseEntry.Location = new System.Drawing.Point(837, 0);
            this.chkDocWiseEntry.Name = "chkDocWiseEntry";
            this.chkDocWiseEntry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDocWiseEntry.Properties.Appearance.Options.UseFont = true;
            this.chkDocWiseEntry.Properties.Caption = "Bill Wise Entry";
            this.chkDocWiseEntry.Size = new System.Drawing.Size(115, 19);
            this.chkDocWiseEntry.TabIndex = 1;
            this.chkDocWiseEntry.Visible = false;
            this.chkDocWiseEntry.CheckedChanged += new System.EventHandler(this.chkDocWiseEntry_CheckedChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1174, 627);
            this.Controls.Add(this.chkDocWiseEntry);
            this.Controls.Add(this.uscVchEntry1);
            this.Name = "VoucherEntry";
            this.Text = "VoucherEntry";
            this.Load += new System.EventHandler(this.VoucherEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkDocWiseEntry.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
