/*
 * Carries the user-facing actions of the company preferences control, all routed through
 * Current.NodeService. Saving reads every preference field from the layout and writes them to
 * t_company_pref_master, but only after ValiDate, which LoadCompanyPref builds, accepts them. The
 * password change checks the current password, then applies the length and character-class limits
 * typed into this same form before updating t_app_users. The mail test reads its SMTP settings
 * from stored preference rows rather than from the on-screen boxes, so unsaved edits are not used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Reckoner;
using Reckoner.References;
using System.Net.Mail;
using System.Net;

namespace iReckoner.Masters.Company_Pref_Master

{
    public partial class iReckUSCCompanyPrefMaster : UserControl
    {
        public void SaveCompanyPrefMasterUSC()
        {
            // ValiDate stays null until LoadCompanyPref runs, and this test sits outside the try,
            // so saving before a load throws to the caller.
            if (ValiDate.Validate() && !dxErrorProvider1.HasErrors)
            {
                try
                {
                    DataTable dtr = Current.GetHeaderInfoOnlyUpdate(this.layoutControl_CompanyPref, "t_company_pref_master", "PrefId", "PrefName");
                    // Copy gives a table that belongs to no DataSet, so the Add below cannot fail
                    // on ownership, and renaming it leaves dtr untouched.
                    DataTable dt1 = dtr.Copy();

                    dt1.TableName = "t_company_pref_master";
                    DataSet ds1 = new DataSet();
                    ds1.Tables.Add(dt1);
                    Current.NodeService.SaveGridMaster(Current.Profile, ds1, "", "PrefId", true);
                    XtraMessageBox.Show("Records saved successfully.", "iReckoner");
                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(exc.Message);
                }
            }
            else
            {
                XtraMessageBox.Show("Enter the valid values.", "iReckoner");
            }
        }

        public void Reload()
        {
            LoadCompanyPref();
        }

        public void CloseThis()
        {
            try
            {
                // FindForm returns null when the control is not on a form, and the resulting
                // exception is shown in full by the catch.
                this.FindForm().Close();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the text stays inside its quoted SQL literal, e.g.
            // O'Neil becomes O''Neil. Null passes through and then concatenates as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        #region Users
        private void submit_Click(object sender, EventArgs e)
        {
           
            string ClientId = Current.ClientId;

            // Reshapes the client id for the t_app_users queries: drop the first two characters,
            // then insert "00" at index 3, e.g. AB12345 becomes 12345 and then 1230045. Ids
            // shorter than five characters throw here.
            ClientId = ClientId.Remove(0, 2).Insert(3, "00");
            string checkpwd = "Select app_user_pwd from t_app_users where app_user_pwd = '" + EscapeSql(CurrentPassword.Text) + "' AND app_user_id = '" + EscapeSql(Current.LoginId) + "' AND client_id = '" + EscapeSql(ClientId) + "'";
            string userpwd = Reckoner.References.Current.NodeService.selectPassword(checkpwd);
            
            // Only the exact result "invalid" counts as a wrong current password. Any other value
            // lets the change go ahead.
            if (userpwd == "invalid")
            {
                MessageBox.Show("Password is incorrect.Please enter correct Password."); 
            }
            else if (ConfirmPassword.Text != NewPassword.Text)
            {
                MessageBox.Show("Password do not Match.");
            }
            else
            {
                // With complexity off, none of the limits apply and even an empty new password is
                // saved.
                if (pwd_complex.Checked)
                {
                    if (NewPassword.Text != "")
                    {
                        string setuppwd = NewPassword.Text; ;
                        string error = string.Empty;
                        // int.Parse throws on an empty or non-numeric limit box, and this handler
                        // has no try, so the exception leaves it.
                        int max_pwd_len = int.Parse(pwd_max_size.Text);
                        int min_pwd_len = int.Parse(pwd_min_size.Text);
                        int max_upper = int.Parse(pwd_upper_char.Text);
                        int max_lower = int.Parse(pwd_lower_char.Text);
                        int max_digit = int.Parse(pwd_digits.Text);
                        int max_splc = int.Parse(pwd_spl_char.Text);
                        if (max_pwd_len < (setuppwd.Length))
                        { MessageBox.Show("Password Length should not be greater than " + pwd_max_size.Text); return; }

                        if (min_pwd_len > (setuppwd.Length))
                        {
                            MessageBox.Show("Password Length should not be less than " + pwd_min_size.Text); return;
                        }

                        int upper_cnt = 0; int lower_cnt = 0; int digit_cnt = 0; int spc_cnt = 0;
                        // Each character falls in exactly one class, tested upper, lower, then
                        // digit, so anything else, including a space, counts as special. For
                        // example, "Ab1!" gives one of each.
                        for (int i = 0; i < setuppwd.Length; i++)
                        {
                            if (Char.IsUpper(setuppwd[i])) { upper_cnt = upper_cnt + 1; }
                            else if (Char.IsLower(setuppwd[i])) { lower_cnt = lower_cnt + 1; }
                            else if (Char.IsDigit(setuppwd[i])) { digit_cnt = digit_cnt + 1; }
                            else { spc_cnt = spc_cnt + 1; }
                        }
                        // The pwd_ boxes act as minimums despite the max_ variable names. The
                        // first unmet limit shows its message and stops before any update.
                        if (upper_cnt < max_upper)
                        { MessageBox.Show("Password should contain atleast " + pwd_upper_char.Text + "  Upper case letter"); return; }

                        if (lower_cnt < max_lower)
                        { MessageBox.Show("Password should contain atleast " + pwd_lower_char.Text + " lower case letter "); return; }

                        if (digit_cnt < max_digit)
                        { MessageBox.Show("Password should contain atleast " + pwd_digits.Text + " digit"); return; }

                        if (spc_cnt < max_splc)
                        { MessageBox.Show("Password should contain atleast " + pwd_spl_char.Text + " special character"); return; }
                    }
                    else
                    {
                        // An empty new password with complexity on ends silently, with no message
                        // and no update.
                        return;
                    }
                }
                
                // Both password columns receive the same new text for the current login and the
                // reshaped client id.
                string userQuery = "Update t_app_users set app_user_pwd ='" + EscapeSql(NewPassword.Text) + "',password ='" + EscapeSql(NewPassword.Text) + "' where app_user_id = '" + EscapeSql(Current.LoginId) + "' AND client_id = '" + EscapeSql(ClientId) + "'";
                Reckoner.References.Current.NodeService.executePassword(userQuery);
                MessageBox.Show("Password Updated Successfully");
            }

        }
        #endregion Users

        private void pwd_min_chg_period_EditValueChanged(object sender, EventArgs e)
        {
            string ClientId = Current.ClientId;

            ClientId = ClientId.Remove(0, 2).Insert(3, "00");
            // Only "15 Days" writes anything, and the other choices leave PwdExpire unchanged. The
            // compared value is the shown text, as the constructor's list stores it.
            if (pwd_min_chg_period.Text == "15 Days")
            {
                var userDate = DateTime.Today;
                var expDate = userDate.AddDays(15);
                // The expiry is today plus 15 days, formatted yyyy-MM-dd for the SQL literal.
                string expDate1 = expDate.ToString("yyyy-MM-dd");
                string userQuery = "Update t_app_users set PwdExpire ='" + expDate1.ToString() + "'" + "where app_user_id = '" + EscapeSql(Current.LoginId) + "' AND client_id = '" + EscapeSql(ClientId) + "'";
                Reckoner.References.Current.NodeService.executePassword(userQuery);
            }
        }

        private void EmailTest_Click(object sender, EventArgs e)
        {
            //Mail variables for sending email
            string query = @"select max(EmaiHost) Host,max(EmaiHostUser) HostUser, max(EmaiHostPassword) Password,max(EmailFrom) EmailFrom,max(EmailPort) EmailPort,max(EmailSSL)  EmailSSL from (
                                select PrefName EmaiHost,'' EmaiHostUser ,'' EmaiHostPassword, '' EmailFrom,'' EmailPort,'' EmailSSL from t_company_pref_master where PrefId in ('EmaiHost') 
                                union 
                                select '',PrefName,'','','','' from t_company_pref_master where PrefId in ('EmaiHostUser') 
                                union
                                select '','',PrefName,'','','' from t_company_pref_master where PrefId in ('EmaiHostPassword') 
                                union
                                select '','','',PrefName,'','' from t_company_pref_master where PrefId in ('EmailFrom')
                                union
                                select '','','','',PrefName,'' from t_company_pref_master where PrefId in ('EmailPort')
                                union
                                select '','','','','',PrefName from t_company_pref_master where PrefId in ('EmailSSL')
	                                )v1";
            // Each union branch puts one PrefId's PrefName in its own column and '' in the rest.
            // max per column then keeps the non-empty value, folding up to six rows into one. A
            // missing PrefId leaves its column empty.
            DataTable Dt1 = Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, query).Tables[0];
            string MailFrom = "", MailPass = "", MailHost = "", MailPort = "", Hostuser = "";
            bool MailSSL = true;
            if (Dt1.Rows.Count > 0)
            { MailFrom = Convert.ToString(Dt1.Rows[0]["EmailFrom"]); MailPass = Convert.ToString(Dt1.Rows[0]["Password"]); MailHost = Convert.ToString(Dt1.Rows[0]["Host"]); MailPort = Convert.ToString(Dt1.Rows[0]["EmailPort"]); Hostuser = Convert.ToString(Dt1.Rows[0]["HostUser"]); }
            
            // An empty setting makes a later step throw, e.g. MailFrom in the MailAddress
            // constructor or MailPort in Convert.ToInt16, and the catch then reports Email Not
            // Sent.
            try
            {
            MailMessage email = new MailMessage();
            email.From = new MailAddress(MailFrom);
            email.To.Add(new MailAddress("mailtest@mail.example"));
            email.Subject = "Test";
            email.IsBodyHtml = true;
            email.Body = htmlString;
             
            // SSL is on only when the stored text, trimmed and lower-cased, is "true".
            MailSSL = Dt1.Rows[0]["EmailSSL"].ToString().Trim().ToLower() == "true" ? true : false;
            _mMailFrom = MailFrom;
            // The host user is kept only as a display name. The login credentials below use the
            // from address and the stored password.
            _mMailFromDisplayName = Hostuser;
            SmtpClient smtp = new SmtpClient();
            smtp.Host = MailHost;
            // A port above 32767 overflows Int16 and throws into the catch.
            smtp.Port = Convert.ToInt16(MailPort);
            smtp.EnableSsl = MailSSL;
            smtp.Credentials = new NetworkCredential(MailFrom, MailPass);
            smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtp.Send(email);
                XtraMessageBox.Show("Mail Sent Successfully");
            }
            catch (Exception) { XtraMessageBox.Show("Email Not Sent"); }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
    }
}
