/*
 * Drives a salary payment grid in which each row's GenVch flag ("Y" or "N") marks it for payment.
 * Ticking the flag copies PendingAmount into AdjustAmount. The editor hook limits which cells can
 * be edited. GenerateDocument groups the ticked rows by account and subledger and turns each group
 * into one debit line. It adds one balancing credit line to the chosen bank account and hands both
 * to DocHelperCollectionProcess to save the voucher. Init must run before GenerateDocument,
 * because _InfoData supplies the document id. AfterRefresh must run before On_ShowingEditor,
 * because _DocValues and _totalRowsHandels are read there.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;

using Reckoner;
using Reporting.R3.ReportViewer.ProcessReport;
using Reporting.R3.ReportViewer;
using System.Collections.Generic;
namespace iReckoner.Common
{
    public class DocHelperSalaryPaymentProcess : IDocHelperProcessReport
    {
        private DocumentValue _DocValues;
        private Reporting.R3.ReportViewer.ReportData _InfoData;
        private GridView _View;

        /// <summary>
        /// Only the first element is read: the grid row with that handle is treated as the totals
        /// row and gets extra editing limits.
        /// </summary>
        int[] _totalRowsHandels;
        public void Init(ref GridView View, ReportData InfoData)
        {
            _InfoData = InfoData;
            _View = View;
        }

        public void AfterRefresh(DocumentValue DocValues, DataTable DtSource,int[] totalRowsHandels)
        {
            _DocValues = DocValues;
            _totalRowsHandels = totalRowsHandels;
        }

        public void On_CellValueChanging(GridView View, CellValueChangedEventArgs e)
        {
            // Any value other than "Y", including null, resets AdjustAmount to 0, so unticking a
            // row clears what it would pay.
            if (e.Column.FieldName == "GenVch")
            {
                if (Convert.ToString(e.Value) == "Y")
                {
                    View.GetDataRow(e.RowHandle)["AdjustAmount"] = View.GetDataRow(e.RowHandle)["PendingAmount"];
                }
                else
                    View.GetDataRow(e.RowHandle)["AdjustAmount"] = 0d;
            }
        }

        public void On_ShowingEditor(GridView View, CancelEventArgs e)
        {
            // With no focused column, no rule applies and the editor is allowed.
            if (View.FocusedColumn == null)
                return;

            // An unticked row lets only GenVch be edited. A ticked row in ByDoc mode also allows
            // AdjustAmount, so the amount paid can be lowered below PendingAmount.
            if (View.FocusedColumn.FieldName != "GenVch" && View.GetFocusedDataRow()["GenVch"].ToString() == "N")
            {
                e.Cancel = true;
            }
            else if (View.FocusedColumn.FieldName != "GenVch" && View.FocusedColumn.FieldName != "AdjustAmount" && View.GetFocusedDataRow()["GenVch"].ToString() == "Y" && _DocValues.GenType == GenerationType.ByDoc)
            {
                e.Cancel = true;
            }

            // This check runs after the rules above and can only add a cancel, never lift one. In
            // BySlNo mode the totals row is fully locked; otherwise only its GenVch and
            // AdjustAmount cells are locked.
            if (_totalRowsHandels[0] == View.GetRowHandle(View.GetFocusedDataSourceRowIndex()))
            {
                if (_DocValues.GenType == GenerationType.BySlNo)
                    e.Cancel = true;
                else if (View.FocusedColumn.FieldName == "GenVch" || View.FocusedColumn.FieldName == "AdjustAmount")
                    e.Cancel = true;
            }
        }


        public string GenerateDocument(DocumentValue DocValues, DataTable DtSource)
        {
            DataRow[] dr = DtSource.Select("GenVch='Y'");

            if (dr == null || dr.Length <= 0)
            {
                XtraMessageBox.Show("Please Select the Vouchers.", Current.AppName);
                return "error";
            }
            // Only the empty string counts as "not chosen"; GenDocValue1 is the voucher type and
            // GenDocValue2 the bank account, per the messages.
            if (DocValues.GenDocValue1 == "")
            {
                XtraMessageBox.Show("Please Select Voucher Type to Generate.", Current.AppName);
                return "error";
            }

            if (DocValues.GenDocValue2 == "")
            {
                XtraMessageBox.Show("Please Select Bank Account to Generate.", Current.AppName);
                return "error";
            }

            DocHelperCollectionProcess DocHelperEntity = new DocHelperCollectionProcess();

            // The credit total is the sum of the debit line amounts added below.
            double dblAmount = 0;

            // ToTable(true, ...) on the DefaultView gives distinct account, subledger, Employee
            // and GenVch combinations of the rows the view currently shows. Keeping only
            // GenVch='Y' leaves the groups that have at least one ticked row.
            DataRow[] DrAdjusted = DtSource.DefaultView.ToTable(true, "acc_acc_no", "ctrl_subledger_cd","Employee","GenVch").Select("GenVch='Y'");


            List<string> DocAdjustments = new List<string>();
            int rwcnt = 1;

            foreach (DataRow r1 in DrAdjusted)
            {
                // The sum filters only on account and subledger, not on GenVch, so it adds
                // AdjustAmount across every row of the group. The values are placed in quotes
                // inside the filter text.
                decimal amt = Convert.ToDecimal(DtSource.Compute("sum(AdjustAmount)", string.Format("acc_acc_no='{0}' and ctrl_subledger_cd='{1}'",r1["acc_acc_no"].ToString(),r1["ctrl_subledger_cd"].ToString())));
                // Groups summing to zero or less make no debit line and do not advance rwcnt, so
                // line numbers stay consecutive.
                if (amt > 0)
                {
                    dblAmount += Convert.ToDouble(amt);
                    string docs = "";
                    foreach (DataRow s in DtSource.Select(string.Format("acc_acc_no='{0}' and ctrl_subledger_cd='{1}'", r1["acc_acc_no"].ToString(), r1["ctrl_subledger_cd"].ToString())))
                    {
                        // Each row of the group appends ";", its reference number, a space, its
                        // date and a space. For example, two rows give ";A1 d1 ;A2 d2 ", where the
                        // date text follows DataRow.ToString for that column.
                        docs = docs + ";" + s["Ref Doc No"].ToString().Trim()+" "+ s["Date"].ToString().Trim()+ " ";
                    }
                    // Fields are joined by ":*" in this order: side "D", line number, account,
                    // amount, narration, subledger, then the fixed values "000" and "E".
                    DocAdjustments.Add(string.Format("{0}:*{1}:*{2}:*{3}:*{4}:*{5}:*{6}:*{7}", "D", rwcnt.ToString(), r1["acc_acc_no"].ToString(), amt,
                        "Payment made to : '" + r1["Employee"].ToString().Trim() + "' against DocNo : '" + docs+"'",
                        r1["ctrl_subledger_cd"].ToString(), "000", "E"));

                    rwcnt = rwcnt + 1;
                }
            }
            // Ticked rows that all adjust nothing leave no debit line and no voucher to make.
            if (DocAdjustments.Count == 0)
            {
                XtraMessageBox.Show("Please Select the Vouchers.", Current.AppName);
                return "error";
            }


            // After the loop rwcnt equals the debit count plus one, so the array has one extra
            // slot. For example, two debits leave rwcnt at 3: slots 0 and 1 copy the debits and
            // slot 2 takes the credit line numbered 3.
            string[] DocAdjustmentsTemp = new string[rwcnt];
            for (int i = 0; i < DocAdjustments.Count; i++)
                DocAdjustmentsTemp[i] = DocAdjustments[i];
            // The credit amount is the running total of the debit amounts, so the voucher
            // balances; it posts to the account in GenDocValue2 with an empty subledger.
            DocAdjustmentsTemp[rwcnt - 1] = string.Format("{0}:*{1}:*{2}:*{3}:*{4}:*{5}:*{6}:*{7}", "C",rwcnt.ToString(), DocValues.GenDocValue2, dblAmount, "Payment made for Salary", "", "000", "");

            try
            {
                decimal ExchangeRate = 1;

                // Only the credit line from the array is passed; the debits go as the list. The
                // rate is fixed at 1, and the returned string is shown as the voucher number.
                string vchno = DocHelperEntity.GenerateDocument(_InfoData.GenerationDocId, DocValues, DtSource, DocAdjustmentsTemp[rwcnt-1], DocAdjustments,ExchangeRate);
                XtraMessageBox.Show("Saved Successfully " + vchno);
                return "";
            }
            catch (Exception)
            {
                // Any exception from saving ends here, and its own message is not shown.
                XtraMessageBox.Show("Error in Saving Document.");
                return "error";
            }
        }


        public void AfterColumnLoaded()
        {
            
        }
    }
}
