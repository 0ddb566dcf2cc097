/*
 * Holds process-wide session values for the signed-in user in static properties. It also offers a
 * helper that resets a layout's editors to new-entry defaults, plus small types used by master
 * screens. The properties are plain get/set wrappers with no checks, so any code in the assembly
 * can read or overwrite them at any time; the internal ones are hidden from other assemblies.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Security.Principal;
using System.Dynamic;
using Reckoner.References;

namespace iReckoner.Masters
{
    public static class MasterCurrent
    {
        private static string _UserId;
        private static string _ProfileId;
        private static string _CompanyId;
        private static string _Pwd;
        private static string _UserName;

        private static string _UserGroupId;
        private static string _Type;
        private static string _RoleType;
        private static string _RoleId;
        private static string _EmployeeId;
        private static string _EmailId;
        private static string _SessionId;

        /// <summary>
        /// Cached grid table shared through DtGridData; nothing in this class fills or clears it.
        /// </summary>
        private static DataTable _DtGridData;

        public static string UserId { get { return _UserId; } set { _UserId = value; } }
        public static string ProfileId { get { return _ProfileId; } set { _ProfileId = value; } }
        public static string CompanyId { get { return _CompanyId; } set { _CompanyId = value; } }
        internal static string Pwd { get { return _Pwd; } set { _Pwd = value; } }
        internal static string UserName { get { return _UserName; } set { _UserName = value; } }


        internal static string UserGroupId { get { return _UserGroupId; } set { _UserGroupId = value; } }
        internal static string Type { get { return _Type; } set { _Type = value; } }
        internal static string RoleType { get { return _RoleType; } set { _RoleType = value; } }
        internal static string RoleId { get { return _RoleId; } set { _RoleId = value; } }
        internal static string EmployeeId { get { return _EmployeeId; } set { _EmployeeId = value; } }
        internal static string EmailId { get { return _EmailId; } set { _EmailId = value; } }
        internal static string SessionId { get { return _SessionId; } set { _SessionId = value; } }
        internal static DataTable DtGridData { get { return _DtGridData; } set { _DtGridData = value; } }

        /// <summary>
        /// Walks only the direct child controls of the layout and resets each one to a new-record
        /// default, but only when Id is empty. With the default "RRR" or any other value, the loop
        /// visits the controls and changes nothing.
        /// </summary>
        internal static void ResetBindComboBoxValues(LayoutControl layCtrl, string Id = "RRR", string ControlsToEscape = "")
        {
            try
            {
                foreach (Control Ctrl in layCtrl.Controls)
                {
                    // This is a substring test. With ControlsToEscape = "CreatedBy,Remarks",
                    // controls named "CreatedBy", "Remarks" and also "Created" are all skipped,
                    // because each name appears inside the list.
                    if (ControlsToEscape != "" && ControlsToEscape.Contains(Ctrl.Name))
                        continue;
                    if (Id == "")
                    {
                        // Types are matched by their exact full type-name string, so subclasses of
                        // these editors fall through untouched.
                        if (Ctrl.GetType().ToString() == "DevExpress.XtraEditors.CheckEdit")
                        {
                            CheckEdit CheckCtlr = (CheckEdit)Ctrl;
                            if (CheckCtlr != null)
                                CheckCtlr.Checked = true;
                        }
                        else if (Ctrl.GetType().ToString() == "DevExpress.XtraEditors.TextEdit")
                        {
                            TextEdit TxtCtrl = (TextEdit)Ctrl;
                            
                            // The CreatedDate and CreatedBy text boxes are stamped with the
                            // current local time and Current.UserName instead of being cleared.
                            if (TxtCtrl.Name.ToString().Trim() == "CreatedDate")
                            {
                                TxtCtrl.Text = System.DateTime.Now.ToString();
                            }
                            else if (TxtCtrl.Name.ToString().Trim() == "CreatedBy")
                            {
                                TxtCtrl.Text = Current.UserName;
                            }
                            else
                            {
                                TxtCtrl.ResetText();
                            }
                        }
                        else if (Ctrl.GetType().ToString() == "DevExpress.XtraEditors.DateEdit")
                        {
                            // The DateEdit text is set from DateTime.Now in the current culture's
                            // default format.
                            DateEdit DateCtlr = (DateEdit)Ctrl;
                            if (DateCtlr != null)

                                DateCtlr.Text = Convert.ToString(System.DateTime.Now);
                        }
                        else if (Ctrl.GetType().ToString() == "DevExpress.XtraEditors.TimeEdit")
                        {
                            TimeEdit TimeCtlr = (TimeEdit)Ctrl;
                            // The time is written as a 24-hour string, for example 14:05:09 for
                            // 2:05:09 PM.
                            DateTime dt = DateTime.Now;
                            if (TimeCtlr != null)
                                TimeCtlr.EditValue = dt.ToString("HH:mm:ss");
                        }
                        else if (Ctrl.GetType().ToString() == "DevExpress.XtraEditors.LookUpEdit")
                        {
                            LookUpEdit LookCtlr = (LookUpEdit)Ctrl;
                            if (LookCtlr != null)
                            {
                                // Setting EditValue to DBNull.Value leaves the lookup with no
                                // selected value.
                                LookCtlr.EditValue = DBNull.Value;
                            }
                        }
                        else if (Ctrl.GetType().ToString() == "DevExpress.XtraEditors.ComboBoxEdit")
                        {
                            ComboBoxEdit LookCtlr = (ComboBoxEdit)Ctrl;
                            if (LookCtlr != null)
                            {
                                LookCtlr.Text = "";
                            }
                        }
                        else if (Ctrl.GetType().ToString() == "DevExpress.XtraEditors.MemoEdit")
                        {
                            MemoEdit TxtCtrl = (MemoEdit)Ctrl;
                                TxtCtrl.ResetText();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the message; the original
                // exception type and stack trace are not passed on.
                throw new Exception(ex.Message);
            }
        }

        internal enum LayoutType
        {
            Normal, Group, Tabbed
        }
        public enum TYPE
        {
            DOCUMENT, MASTER
        }
        /// <summary>
        /// Pairs display text with a value. ToString returns the text, so controls that show items
        /// through ToString display SelectedText while SelectedValue stays with the item.
        /// </summary>
        internal class Option
        {
            private string _SelectedText;
            private string _SelectedValue;
            /// <summary>
            /// The parameters share the backing fields' names, so the assignments go through the
            /// properties, whose setters store into the fields.
            /// </summary>
            internal Option(string _SelectedText, string _SelectedValue)
            {
                SelectedText = _SelectedText;
                SelectedValue = _SelectedValue;

            }
            public override string ToString()
            {
                return SelectedText;
            }
            internal string SelectedText
            {
                get { return _SelectedText; }
                set { _SelectedText = value; }
            }
            internal string SelectedValue
            {
                get { return _SelectedValue; }
                set { _SelectedValue = value; }
            }
        }
    }
}
