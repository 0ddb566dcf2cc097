using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Reporting.R3.ReportViewer.ProcessReport;

namespace iReckoner.Common
{
    /// <summary>
    /// Posts the voucher that a process report generates (DocHelperSalaryPaymentProcess): the
    /// debit lines and the credit line ("side:*row:*account:*amount:*narration:*subledger:*currency:*flag")
    /// go to the data server as one voucher of the generation document, of the voucher type
    /// DocValues.GenDocValue1; answers the server's voucher number.
    /// </summary>
    public class DocHelperCollectionProcess
    {
        public string GenerateDocument(string GenerationDocId, DocumentValue DocValues, DataTable DtSource, string CreditLine, List<string> DebitLines, decimal ExchangeRate)
        {
            string Detail = string.Join(";", DebitLines.Concat(new[] { CreditLine }));
            string Amount = CreditLine.Split(new[] { ":*" }, StringSplitOptions.None)[3];
            string UnitId = DocValues.UnitId != "" ? DocValues.UnitId : Current.UnitId;
            string Result = Current.NodeService.sumbitvoucher(Current.Profile, UnitId, "", DateTime.Today.ToString("yyyy-MM-dd"), Detail, "000", Amount,
                GenerationDocId, DocValues.GenDocValue1, "", "", "A", Current.UserId, "Generate");
            return Result;
        }
    }
}
