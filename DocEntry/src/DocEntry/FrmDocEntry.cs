/*
 * Hosts one document-entry control in a form and routes the base class's toolbar commands to it.
 * The parameterized constructors store the unit, document id, type and number, plus an optional
 * process row and update flag. They then call AssignDelegate, which binds the base-class delegate
 * fields to local wrappers; most wrappers just forward to uscDocEntry1. The control only receives
 * the stored values when the form raises Load, so they must be set before the form is shown.
 * Errors from loading, resetting and saving the layout are shown in message boxes instead of being
 * thrown.
 */
using Reckoner.References;
using System;
using System.Data;
using System.Windows.Forms;

namespace DocEntry
{
    public class FrmDocEntry : ParentReferenceXtraFrom, IDocumentActivity
    {
        private string UnitId = "";
        private string DocId = "";
        private string DocType = "";
        private string DocNo = "";
        private bool isUpdate = false;
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataRow ProcessData;

        
        /// <summary>
        /// Neither docks the control nor calls AssignDelegate, so no command delegates are bound
        /// here, and Load passes empty identifiers, a null process row and false.
        /// </summary>
        public FrmDocEntry()
        {
            InitializeComponent();
           
        }

        public FrmDocEntry(String pUnitId, String pDocId, String pDocType, String pDocNo)
        {
            InitializeComponent();
            UnitId = pUnitId;
            DocId = pDocId;
            DocType = pDocType;
            DocNo = pDocNo;
            uscDocEntry1.Dock = DockStyle.Fill;
            AssignDelegate();
        }
        /// <summary>
        /// ProcessData and isUpdate are only stored here and reach the control later in InitControl
        /// during Load; isUpdate is false unless the caller passes true.
        /// </summary>
        public FrmDocEntry(String pUnitId, String pDocId, String pDocType, String pDocNo, DataRow ProcessData, bool isUpdate=false)
        {
            InitializeComponent();
            UnitId = pUnitId;
            DocId = pDocId;
            DocType = pDocType;
            DocNo = pDocNo;
            uscDocEntry1.Dock = DockStyle.Fill;
            this.ProcessData = ProcessData;
            this.isUpdate = isUpdate;
            AssignDelegate();
        }

        #region BInding with operation
       

        /// <summary>
        /// An exception from InitControl is shown in a message box and the form stays open with the
        /// control partly initialised.
        /// </summary>
        private void FrmDocEntry_Load(object sender, EventArgs e)
        {
            try
            {
                uscDocEntry1.InitControl(UnitId, DocId, DocType, DocNo,ProcessData,isUpdate);
               
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
           
        }


        private void frmReset()
        {
            try
            {
                this.uscDocEntry1.ReSet();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
        #region GetStock
        private void GetStock()
        {
            uscDocEntry1.GetStock();
        }
        #endregion

        #region Calculate
        private void Calculate()
        {
            uscDocEntry1.CalculateCharges(-1);
        }
        #endregion

        /// <summary>
        /// Only the two listed DocId values apply a promotion; for every other document this
        /// command does nothing.
        /// </summary>
        private void ApplyPromotion()
        {
            if (DocId == "30000024" || DocId == "30000027")
                uscDocEntry1.ApplyPromotion();
        }


        #region AssignDelegate

        

        /// <summary>
        /// Called only from the parameterized constructors. The wrappers read uscDocEntry1 when
        /// they are invoked, not when they are bound, so binding them right after
        /// InitializeComponent is enough.
        /// </summary>
        private void AssignDelegate()
        {
            getCalculate = new GetCalculate(Calculate);
            base.ApplyPromotion = new delApplyPromotion(ApplyPromotion);
            base.SaveLayout = new Save_Layout(SaveLayout);
            modify_del = new Modify_Del(this.MoidfyDocument);
            newEntry = new NewEntry(this.NewDocEntry);
            close_del = new Close_Del(this.CloseForm);
            view_del = new View_Del(this.SubmitDocument);
            refresh_del = new Refresh_Del(this.RejectDocument);
            PrintEntity = new Print_Ent(this.PrintDocument);
            Print_Priview = new PrintPriview(this.PrintPreView);
            save = new Save(this.SaveDocument);
            Formflag = true;
            reset_del = new Reset_Del(frmReset);
            close_del = new Close_Del(CloseForm);
            RestoreDefault = new Restore_Default(restoreDefault);
            getStock = new GetStock(GetStock);  
           
            funGenerateDocument = new delGenerateDocument(GenerateDocFrom);
        }

        private void restoreDefault()
        {
            uscDocEntry1.RestoreDefault();            
        }

        private void PrintPreView()
        {
            uscDocEntry1.PrintPreview();
        }

        #endregion
        #region NewDocEntry
        public void NewDocEntry()
        {
            // Opens a second form under Current.AppMDI with the same unit, id and type but an
            // empty number. It uses the four-argument constructor, so the delegates are bound but
            // ProcessData and isUpdate are not carried over.
            new FrmDocEntry(this.UnitId, this.DocId, this.DocType,"") { MdiParent = Current.AppMDI }.Show();
        }
        #endregion
        #region SaveDocument
        public void SaveDocument()
        {
            this.uscDocEntry1.SaveDocument();
        }
        #endregion
        #region MotidyDocument
        /// <summary>
        /// Reloads the document this form was opened with, passing both trailing flags as false.
        /// GenerateDocFrom passes true for both instead.
        /// </summary>
        public void MoidfyDocument()
        {
            uscDocEntry1.ModifyDocument(UnitId, DocId, DocType, DocNo, false, false);

        }

        #endregion


        /// <summary>
        /// Loads the document named by the arguments rather than this form's own fields, with both
        /// flags set to true.
        /// </summary>
        public void GenerateDocFrom(String _UnitId, String _DocId, String _DocType, String _DocNo)
        {
            uscDocEntry1.ModifyDocument(_UnitId,_DocId,_DocType,_DocNo,true,true);
        }

        /// <summary>
        /// This overload is the one bound to funGenerateDocument; it takes its document number from
        /// the control, not from DocNo.
        /// </summary>
        public void GenerateDocFrom()
        {
            // Stops without generating anything while the control reports an empty document
            // number.
            if (uscDocEntry1.GetDocNo() == "")
                return;
            Commfunc.generateSuccessorDocument(UnitId, DocId, DocType, uscDocEntry1.GetDocNo());
        }

        #region SubmitDocument
        public void SubmitDocument()
        {
            this.uscDocEntry1.PostDocument();
        }
        #endregion
        #region RejectDocument
        public void RejectDocument()
        {
            this.uscDocEntry1.RejectDocument();
        }
        #endregion
        #region PrintDocument
        public void PrintDocument()
        {
            uscDocEntry1.Print();
        }
        #endregion

        #region CloseForm
        public void CloseForm()
        {
            this.Close();
        }
        #endregion

        #region EditLayout
        public void EditLayout()
        {
        }
        #endregion

        #region SaveLayout
        public void SaveLayout()
        {
            try
            {
                uscDocEntry1.SaveLayout();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #endregion
        #region Dispose
        /// <summary>
        /// components is only disposed when it is non-null; the base class then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region InitializeComponent
        /// <summary>
        /// The 989x667 size here is overridden by DockStyle.Fill, which the parameterized
        /// constructors set afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.uscDocEntry1 = new DocEntry.uscDocEntry();
            this.SuspendLayout();
            // 
            // uscDocEntry1
            // 
            this.uscDocEntry1.Location = new System.Drawing.Point(0, 0);
            this.uscDocEntry1.Name = "uscDocEntry1";
            this.uscDocEntry1.Size = new System.Drawing.Size(989, 667);
            this.uscDocEntry1.TabIndex = 0;
            // 
            // FrmDocEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 682);
            this.Controls.Add(this.uscDocEntry1);
            this.Name = "FrmDocEntry";
            this.Text = "Doc Entry";
            this.Load += new System.EventHandler(this.FrmDocEntry_Load);
            this.ResumeLayout(false);

        }
        #endregion
        private uscDocEntry uscDocEntry1;

    }
}
