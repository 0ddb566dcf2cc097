/*
 * Builds the print data of one iReckoner document from the data set the Reckoner4 service returns
 * for it. GetData reuses the base mapping and fills in defaults. The voucher and payslip methods
 * read the set themselves: Value pulls single header fields, Company builds the shared company
 * block, and each method walks its detail table to build lines and totals. Every call fetches the
 * set anew.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PrintToolCore.DataSources;

namespace PrintToolCore.Data
{
    /// <summary>
    /// Print data of iReckoner documents: the generic print data set of the data server
    /// (common/getPrintData), mapped as for Reckoner4; vouchers and payslips take their lines from
    /// its voucher_detail and salary_detail tables.
    /// </summary>
    public class DocPrintData_ireckoner : DocPrintData_reckoner4
    {
        /// <summary>
        /// The document's print data, with its id (the print settings are looked up by it) and the
        /// copy label being printed.
        /// </summary>
        public DocumentSource GetData(string CompanyId, string DocId, string UnitId, string DocType, string DocNo, string FileName)
        {
            // The base five-argument overload does the mapping; this overload only stamps the id
            // and the copy label onto its result.
            DocumentSource ds = GetData(CompanyId, DocId, UnitId, DocType, DocNo);
            ds.DocumentInfo.DocId = DocId;
            ds.DocumentInfo.PRINTNAME = Current.PrintPageType;
            // Without a consignee of its own the goods go to the party.
            if (ds.Consignee == null)
                ds.Consignee = new Consignee() { Name = ds.Party.Name ?? "", Address1 = ds.Party.Address1, Address2 = ds.Party.Address2, City = ds.Party.City, State = ds.Party.State, Country = ds.Party.Country, ZipCode = ds.Party.ZipCode, Telephone1 = ds.Party.Telephone1 ?? "", Email = ds.Party.Email ?? "", VatNo = ds.Party.VatNo ?? "", TaxNo = ds.Party.TaxNo };
            // An empty Warehouse replaces a missing one, so templates that read warehouse fields
            // find an object rather than null.
            if (ds.Warehouse == null)
                ds.Warehouse = new Warehouse();
            return ds;
        }

        /// <summary>
        /// CompanyId is not passed on; the service is called with the current profile id together
        /// with the unit, document id, type and number.
        /// </summary>
        private DataSet GetPrintData(string DocId, string UnitId, string DocType, string DocNo)
        {
            return Current.Reckoner4Service.GetGenericPrintData(Current.ProfileId, UnitId, DocId, DocType, DocNo);
        }

        /// <summary>
        /// Reads one header field. A missing table, an empty table or a missing column gives an
        /// empty string. Only the first row is read, and its value is trimmed; a DBNull cell also
        /// becomes empty.
        /// </summary>
        private static string Value(DataSet ds, string Table, string Column)
        {
            DataTable dt = ds.Tables[Table];
            if (dt == null || dt.Rows.Count == 0 || !dt.Columns.Contains(Column))
                return "";
            return Convert.ToString(dt.Rows[0][Column]).Trim();
        }

        /// <summary>
        /// The column names must match the set exactly, including the spaces and the hyphen in
        /// e-mail; a mismatch silently gives an empty field.
        /// </summary>
        private static CompanyInfo Company(DataSet ds)
        {
            return new CompanyInfo()
            {
                Name = Value(ds, "company_detail", "Company name"),
                Address1 = Value(ds, "company_detail", "Company address 1"),
                Address2 = Value(ds, "company_detail", "Company address 2"),
                City = Value(ds, "company_detail", "city"),
                State = Value(ds, "company_detail", "state"),
                ZipCode = Value(ds, "company_detail", "zip"),
                Email = Value(ds, "company_detail", "e-mail"),
                CurrencySymbol = Value(ds, "company_detail", "currency_symbol")
            };
        }

        public VoucherDocumentSource GetVoucherData(string CompanyId, string DocId, string UnitId, string DocType, string DocNo)
        {
            DataSet ds = GetPrintData(DocId, UnitId, DocType, DocNo);
            VoucherDocumentSource vds = new VoucherDocumentSource();
            vds.CompanyInfo = Company(ds);
            vds.UnitInfo = new UnitInfo() { Name = Value(ds, "unit_detail", "unit_name") };
            vds.DocumentInfo = new VoucherDocumentInfo()
            {
                DocName = Value(ds, "document_definition", "doc_name"),
                DocType = Value(ds, "document_definition", "doc_type"),
                DocSlNo = Value(ds, "document_master", "document_sl_no"),
                DocDate = Value(ds, "document_master", "document_date"),
                Status = Value(ds, "document_master", "document status"),
                DocRemarks = Value(ds, "document_master", "remarks"),
                HeaderPartyName = Value(ds, "Customer", "customer name")
            };
            vds.VoucherDetails = new List<VoucherDetail>();
            vds.VoucherDetailsdR = new List<VoucherDetail>();
            vds.VoucherDetailscR = new List<VoucherDetail>();
            // Amounts are signed: a negative amount is a credit, and anything else, including a
            // null amount read as zero, is a debit. For rows of 500, -300 and -200, the lines read
            // Dr 500.00, Cr 300.00 and Cr 200.00, and both totals come to 500.00.
            decimal debit = 0, credit = 0;
            if (ds.Tables["voucher_detail"] != null)
                foreach (DataRow dr in ds.Tables["voucher_detail"].Rows)
                {
                    decimal amount = Convert.ToDecimal(dr["amount"] == DBNull.Value ? 0 : dr["amount"]);
                    VoucherDetail vd = new VoucherDetail()
                    {
                        SeqNo = Convert.ToString(dr["seq_no"]),
                        DocSlNo = vds.DocumentInfo.DocSlNo,
                        AccountName = Convert.ToString(dr["account_name"]),
                        PartyName = Convert.ToString(dr["party_name"]),
                        DrCr = amount < 0 ? "Cr" : "Dr",
                        Amount = Math.Abs(amount).ToString("0.00"),
                        Remarks = Convert.ToString(dr["remarks"])
                    };
                    vds.VoucherDetails.Add(vd);
                    // The same VoucherDetail object goes into VoucherDetails and into exactly one
                    // of the credit or debit lists. Credit subtracts the negative amount, so its
                    // total is positive.
                    if (amount < 0) { vds.VoucherDetailscR.Add(vd); credit -= amount; }
                    else { vds.VoucherDetailsdR.Add(vd); debit += amount; }
                }
            vds.DocumentInfo.TotalDebit = debit.ToString("0.00");
            vds.DocumentInfo.TotalCredit = credit.ToString("0.00");
            // The words are built from the same two-decimal strings as the totals.
            vds.DocumentInfo.TotalDebitWordsMillion = new NumToMillionFormat().amnt_To_Million_WordFormat(debit.ToString("0.00"), "", "");
            vds.DocumentInfo.TotalCreditWordsMillion = new NumToMillionFormat().amnt_To_Million_WordFormat(credit.ToString("0.00"), "", "");
            return vds;
        }

        public DocumentSalSource GetSalaryData(string CompanyId, string DocId, string UnitId, string DocType, string DocNo, string EmpId)
        {
            DataSet ds = GetPrintData(DocId, UnitId, DocType, DocNo);
            DocumentSalSource sds = new DocumentSalSource();
            sds.CompanyInfo = Company(ds);
            sds.DocHeader = new DocHeader() { DocSlNo = Value(ds, "document_master", "document_sl_no"), NameOnHeader = Value(ds, "document_definition", "doc_name") };
            sds.DocumentSalDetail = new List<DocumentSalDetail>();
            decimal net = 0;
            // Only rows whose emp_id equals EmpId are used. Single quotes are doubled for the
            // filter expression, so O'Neil becomes 'O''Neil'.
            if (ds.Tables["salary_detail"] != null)
                foreach (DataRow dr in ds.Tables["salary_detail"].Select("emp_id = '" + Convert.ToString(EmpId).Replace("'", "''") + "'"))
                {
                    decimal amount = Convert.ToDecimal(dr["amount"] == DBNull.Value ? 0 : dr["amount"]);
                    // A negative amount is a deduction shown without its sign; otherwise it is an
                    // earning. Each row fills only one of the two name and value pairs.
                    if (amount < 0)
                        sds.DocumentSalDetail.Add(new DocumentSalDetail() { DeductionName = Convert.ToString(dr["component"]), DeductionValue = (-amount).ToString("0.00") });
                    else
                        sds.DocumentSalDetail.Add(new DocumentSalDetail() { EarningName = Convert.ToString(dr["component"]), EarningValue = amount.ToString("0.00") });
                    // Net keeps the sign, so earnings of 1000 and a deduction row of -150 give a
                    // net pay of 850.00.
                    net += amount;
                }
            sds.DocHeader.NetPayAmount = net.ToString("0.00");
            sds.DocHeader.AmountInWordsMillion = new NumToMillionFormat().amnt_To_Million_WordFormat(net.ToString("0.00"), "", "");
            return sds;
        }
    }
}
