/*
 * Provides a document toolbar whose buttons forward clicks to delegates supplied by the hosting
 * form, and which manages edit, approve and reject state for the document. The host assigns the
 * delegates and flags, and calls SetParams to store the document keys used later by
 * ApproveDocument. Load then sets tooltips and visibility from Val, ShowReset and the current
 * role, and wires the plain buttons to BttnClick. BttnClick routes each click to a delegate by
 * button name. Edit, approve and reject go through their own handlers, and SetAuthorizer decides
 * who may edit.
 */
using DevExpress.XtraEditors;
using References = Reckoner.References;
using System;
using System.Data;
using System.Windows.Forms;

namespace iReckoner.Sales
{
    public partial class ireck_FormToolBar : DevExpress.XtraEditors.XtraUserControl
    {
        #region Members
        /// <summary>
        /// Each delegate is invoked without a null check by BttnClick, so the host must assign
        /// every one whose button can be clicked; an unassigned one throws, and that exception is
        /// shown in the catch's message box.
        /// </summary>
        internal delegate void SaveDel();
        internal SaveDel Save;

        internal delegate void ResetDel();
        internal ResetDel Reset;

        internal delegate void CloseDel();
        internal CloseDel Close;

        internal delegate void AddConditionDel();
        internal AddConditionDel AddCondition;

        internal delegate void AddValitaionDel();
        internal AddValitaionDel AddValidation;

        internal delegate void AddAutoGenerationDel();
        internal AddAutoGenerationDel AddAutoGeneration;

        internal delegate void SaveFormatDel();
        internal SaveFormatDel SaveFormat;

        internal delegate void CalculateDel();
        internal CalculateDel Calculate;

        internal delegate void FormEditableDel(bool EditMode);
        internal FormEditableDel FormEditable;

        /// <summary>
        /// Stored by SetParams and passed unchanged to AuthorizeDocument, so SetParams must run
        /// before Approve or Reject is clicked.
        /// </summary>
        private string _UnitId, _DocId, _DocType, _DocNo;

        /// <summary>
        /// When true, Load hides the configuration buttons and the layout combo.
        /// </summary>
        internal bool Val { get; set; }
        /// <summary>
        /// Checked after Val in Load, so it can bring back only the Reset button that Val hid.
        /// </summary>
        internal bool ShowReset { get; set; }
        internal string DocumentName
        {
            get
            {
                return this.Lbl_DocumantName.Text;
            }
            set
            {
                Lbl_DocumantName.Text = value;
            }
        }
        bool _isEditMode = false;
        /// <summary>
        /// Write-only. True shows the save and configuration buttons and hides Edit, Approve and
        /// Reject; false hides them and shows Edit, leaving Approve and Reject as they were.
        /// </summary>
        internal bool IsEditMode
        {
            set
            {
                _isEditMode = value;
                if (_isEditMode == true)
                {
                    Bttn_Save.Visible = true;
                    Bttn_Reset.Visible = Bttn_Condition.Visible = Bttn_Validation.Visible = Bttn_AutoGeneration.Visible = Bttn_Format.Visible = true;
                    Btn_Edit.Visible = false;
                    Btn_Approve.Visible = false;
                    Btn_Reject.Visible = false;
                }
                else
                {
                    Bttn_Save.Visible = false;
                    Bttn_Reset.Visible = Bttn_Condition.Visible = Bttn_Validation.Visible = Bttn_AutoGeneration.Visible = Bttn_Format.Visible = false;
                    Btn_Edit.Visible = true;
                }
            }
        }
        #endregion
        public ireck_FormToolBar()
        {
            InitializeComponent();
            // Replaces the designer heights of 60 and 71 with 27 and 28 to fit one row of buttons.
            this.panel1.Size = new System.Drawing.Size(779, 27);
            this.Size = new System.Drawing.Size(779, 28);
            Btn_Approve.Visible = false;
            Btn_Reject.Visible = false;
            // Attached here rather than in Load; these three buttons are not routed through
            // BttnClick.
            Btn_Edit.Click += Btn_Edit_Click;
            Btn_Approve.Click += Btn_Approve_Click;
            Btn_Reject.Click += Btn_Reject_Click;
        }

        /// <summary>
        /// Runs once the control loads, so flags set by the host after construction but before
        /// display still take effect here.
        /// </summary>
        private void ireck_FormToolBar_Load(object sender, EventArgs e)
        {
            Bttn_Save.ToolTip = "Save Document";
            Bttn_Close.ToolTip = "Close Document";
            Bttn_Condition.ToolTip = "Apply Conditions";
            Bttn_Reset.ToolTip = "Reset Document";
            Bttn_Validation.ToolTip = "Apply Validations";
            Bttn_AutoGeneration.ToolTip = "Apply Auto Generation";
            Bttn_Format.ToolTip = "Save Formatting";
            Bttn_Calculate.Visible = false;
            // Reads the label text and writes it back, so its real effect is copying the name into
            // the tooltip.
            if (DocumentName != null)
            {
                Lbl_DocumantName.Text = DocumentName;
                Lbl_DocumantName.ToolTip = DocumentName;
            }
            Bttn_Save.Click += BttnClick;
            if (Val)
            {
                Bttn_Validation.Visible = false;
                Bttn_Reset.Visible = false;
                Bttn_Condition.Visible = false;
                Combo_ChangeLayout.Visible = false;
                Bttn_AutoGeneration.Visible = false;
                Bttn_Format.Visible = false;
            }
            if (ShowReset)
            {
                Bttn_Reset.Visible = true;
            }
            Bttn_Reset.Click += BttnClick;
            Bttn_Close.Click += BttnClick;
            Bttn_Condition.Click += BttnClick;
            Bttn_Validation.Click += BttnClick;
            Bttn_AutoGeneration.Click += BttnClick;
            Bttn_Format.Click += BttnClick;

            // Runs after Val and ShowReset, so for any role other than "SA" these three buttons
            // stay hidden whatever those flags say.
            if (Current.RoleId != null)
            {
                if (Convert.ToString(Current.RoleId).ToUpper() != "SA")
                {
                    Bttn_Condition.Visible = false;
                    Bttn_Validation.Visible = false;
                    Bttn_AutoGeneration.Visible = false;
                }
            }
        }
        /// <summary>
        /// Keeps the document keys for ApproveDocument and hides Edit unless the access level for
        /// DocId is "Y".
        /// </summary>
        internal void SetParams(string UnitId, string DocId, string DocType, string DocNo)
        {
            _UnitId = UnitId;
            _DocId = DocId;
            _DocType = DocType;
            _DocNo = DocNo;
            if (References.Current.GetDocumentAccessLvl(DocId) != "Y")
            {
                Btn_Edit.Visible = false;
            }
        }


        void BttnClick(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.SimpleButton spb = (DevExpress.XtraEditors.SimpleButton)sender;
                // Takes the text after the first underscore, so "Bttn_Save" gives "Save"; a
                // renamed button whose name part matches no branch is silently ignored.
                string button = (spb.Name.Split('_')[1]).ToString();
                if (button == "Save")
                {
                    Save();
                }
                else if (button == "Close")
                {
                    Close();
                }
                else if (button == "Reset")
                {
                    Reset();
                }
                else if (button == "Condition")
                {
                    AddCondition();
                }
                else if (button == "Validation")
                {
                    AddValidation();
                }
                else if (button == "AutoGeneration")
                {
                    AddAutoGeneration();
                }
                else if (button == "Format")
                {
                    SaveFormat();
                }
                else if (button == "Calculate")
                {
                    Calculate();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
        /// <summary>
        /// Turns on edit mode locally, then lets the host unlock its fields if it supplied
        /// FormEditable.
        /// </summary>
        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            IsEditMode = true;
            if (FormEditable != null)
                FormEditable(true);
        }

        /// <summary>
        /// Shows Edit only to the user who started the document, or to a current-user row in the
        /// latest sequence whose status is "3". FormEditable must be assigned before this is
        /// called.
        /// </summary>
        internal void SetAuthorizer(string InitUser, string AuthStatus, DataTable DtAuth)
        {
            Btn_Edit.Visible = false;
            FormEditable(false);

            if (InitUser == Current.UserId)
            {
                Btn_Edit.Visible = true;
            }
            if (AuthStatus == "3")
            {
                // Finds the latest sequence number; for SeqNo values 1, 2, 2 it gives 2, and the
                // select returns both rows with SeqNo 2. DtAuth needs at least one row with a
                // SeqNo here.
                int maxSeqNo = Convert.ToInt32(DtAuth.Compute("max(SeqNo)", ""));
                foreach (DataRow dr in DtAuth.Select("SeqNo = " + (maxSeqNo)))
                {
                    // UserId is read as a long and compared as text with Current.UserId.
                    if (dr.Field<string>("AuthStatus") == "3" && dr.Field<long>("UserId").ToString() == Current.UserId)
                    {
                        Btn_Approve.Visible = false;
                        Btn_Reject.Visible = false;
                        Btn_Edit.Visible = true;
                        break;
                    }
                }
            }
        }
        private void Btn_Approve_Click(object sender, EventArgs e)
        {
            ApproveDocument("A");
        }

        private void Btn_Reject_Click(object sender, EventArgs e)
        {
            ApproveDocument("R");
        }
        /// <summary>
        /// Action is "A" for approve or "R" for reject; the same value picks the word in both
        /// result messages.
        /// </summary>
        private void ApproveDocument(string Action)
        {
            try
            {
                DialogResult Result = MessageBox.Show("Are you sure you want to Save", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (Result == System.Windows.Forms.DialogResult.OK)
                {
                    // A false flag or an exception from the service prevents the success message.
                    bool IsApproved = Current.NodeService.AuthorizeDocument(_UnitId, _DocId, _DocType, _DocNo, Current.UserId, Action, "", "", "", "");
                    if (!IsApproved)
                    {
                        MessageBox.Show("Document could not be " + (Action == "R" ? "Rejected" : "Approved") + ".");
                        return;
                    }
                    MessageBox.Show("Document " + (Action == "R" ? "Rejected" : "Approved") + " Successfully.");
                    // After a successful action all three buttons are hidden, so the document
                    // cannot be acted on again from this toolbar.
                    Btn_Approve.Visible = false;
                    Btn_Reject.Visible = false;
                    Btn_Edit.Visible = false;
                }
                else
                {
                    // Cancelling the confirmation shows all three buttons, whatever SetAuthorizer
                    // decided before.
                    Btn_Approve.Visible = true;
                    Btn_Reject.Visible = true;
                    Btn_Edit.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
