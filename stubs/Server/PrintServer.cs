// Stand-in for the program's data server, print side: the endpoints the print parts (PrintR3, PrintToolCore and
// ReckonerReferences' print calls) use that DataServer.cs doesn't answer. Template files (dms/) come from the
// folder of the setting "TemplateFolder" (default: data/Templates of the main code), looked up as
// Client/<client>/<folder>/<file>, then Default/<folder>/<file>, then <folder>/<file>.
// common/getPrintData gives a document's generic print data set, common/getEmailSetting the mail
// of a document; both read the profile's MariaDB database with parameters.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MySqlConnector;
using Newtonsoft.Json.Linq;

namespace iReckoner.Server
{
    public class PrintServer
    {
        readonly Dictionary<string, Func<Req, Task<Reply>>> Routes = new Dictionary<string, Func<Req, Task<Reply>>>(StringComparer.OrdinalIgnoreCase);
        readonly string Root;

        public PrintServer()
        {
            Root = Path.GetFullPath(Program.Config["TemplateFolder"] ?? Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "data", "Templates"));
            Routes["dms/getalltemplatefilesname"] = Q => Task.FromResult(TemplateNames(Q));
            Routes["dms/downloadtemplatefile"] = Q => Task.FromResult(TemplateFile(Q));
            Routes["common/getprintdata"] = GetPrintData;
            Routes["common/getemailsetting"] = GetEmailSetting;
        }

        public async Task<Reply> Handle(Req Q)
        {
            if (!Routes.TryGetValue(Q.Path, out var Handler)) return null;
            return await Handler(Q);
        }

        // ------------------------------------------------------------------ dms/: template files

        /// <summary>A folder name from the client ("Print", "General", "Templates\Custom\Images\Document")
        /// as a relative path; nothing may climb out of the template folder.</summary>
        static string Folder(string Text)
        {
            string F = (Text ?? "").Replace('\\', '/').Trim('/');
            if (F.StartsWith("Templates/", StringComparison.OrdinalIgnoreCase)) F = F.Substring(10);
            if (F.Split('/').Any(P => P == ".." || P == ".")) throw new ClientError(400, "Bad folder " + Text);
            return F;
        }

        IEnumerable<string> Dirs(Req Q)
        {
            string F = Folder(Q.Get("folder")), Client = Q.Get("client", "ClientId");
            if (Client.IndexOfAny(new[] { '/', '\\', '.' }) >= 0) throw new ClientError(400, "Bad client " + Client);
            if (Client != "") yield return Path.Combine(Root, "Client", Client, F);
            yield return Path.Combine(Root, "Default", F);
            yield return Path.Combine(Root, F);
        }

        /// <summary>The names of the files of a folder (the client's own first), without repeats.</summary>
        Reply TemplateNames(Req Q)
        {
            List<string> Names = new List<string>();
            foreach (string D in Dirs(Q))
                if (Directory.Exists(D))
                    foreach (string File in Directory.GetFiles(D).Select(Path.GetFileName).OrderBy(N => N, StringComparer.Ordinal))
                        if (!Names.Contains(File)) Names.Add(File);
            return Reply.Json(new JArray(Names));
        }

        Reply TemplateFile(Req Q)
        {
            string Name = Q.Get("filename", "FileName");
            if (Name == "" || Name != Path.GetFileName(Name) || Name == ".." ) throw new ClientError(400, "Bad file name " + Name);
            foreach (string D in Dirs(Q))
                if (File.Exists(Path.Combine(D, Name)))
                    return new Reply { ContentType = "application/octet-stream", Body = File.ReadAllBytes(Path.Combine(D, Name)) };
            throw new ClientError(404, "Template file " + Q.Get("folder") + "/" + Name + " not found");
        }

        // ------------------------------------------------------------------ common/getPrintData

        /// <summary>Rows of a query, or none when a table or column it names doesn't exist.</summary>
        static async Task<List<Dictionary<string, object>>> TryRows(MySqlConnection Conn, string Sql, params object[] P)
        {
            try { return await Db.Rows(Conn, Sql, null, P); }
            catch (MySqlException) { return new List<Dictionary<string, object>>(); }
        }

        /// <summary>The first of the named columns that a row has, as text ("" when none has a value).</summary>
        static string V(Dictionary<string, object> Row, params string[] Names)
        {
            if (Row == null) return "";
            foreach (string N in Names)
                foreach (var Pair in Row)
                    if (string.Equals(Pair.Key, N, StringComparison.OrdinalIgnoreCase) && Pair.Value != null && !(Pair.Value is DBNull))
                        return Pair.Value is DateTime D ? D.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) : Db.Text(Pair.Value).Trim();
            return "";
        }

        static JObject Table(string Name, string[] Columns, IEnumerable<string[]> Rows)
        {
            return new JObject
            {
                ["tableName"] = Name,
                ["schema"] = new JArray(Columns.Select(C => new JObject { ["name"] = C, ["type"] = "VarChar" })),
                ["data"] = new JArray(Rows.Select(R => { JObject O = new JObject(); for (int i = 0; i < Columns.Length; i++) O[Columns[i]] = R[i]; return O; }))
            };
        }


        /// <summary>The generic print data of a document (ProfileId, UnitId, DocId, DocType, DocNo):
        /// company_detail, unit_detail, Customer, document_master, document_definition, document_detail,
        /// charges_detail, Charge_Scheme, term_condition, document_attribute, and the lines of a voucher
        /// (voucher_detail) and of a salary document (salary_detail).</summary>
        async Task<Reply> GetPrintData(Req Q)
        {
            string Unit = Q.Get("UnitId"), DocId = Q.Get("DocId"), DocType = Q.Get("DocType"), DocNo = Q.Get("DocNo");
            object[] Key = { "@d", DocId, "@t", DocType, "@n", DocNo };
            using (MySqlConnection Conn = await Db.Open(Q.Get("ProfileId")))
            {
                var Header = (await TryRows(Conn, "select * from t_doc_header where DocId = @d and DocType = @t and DocNo = @n", Key)).FirstOrDefault();
                if (Header == null) throw new ClientError(404, "Document " + DocId + "/" + DocType + "/" + DocNo + " not found");
                if (Unit == "") Unit = V(Header, "UnitId");
                var UnitRow = (await TryRows(Conn, "select * from t_unit_master where UnitId = @u", "@u", Unit)).FirstOrDefault();
                var Company = (await TryRows(Conn, "select * from t_company_master order by CompanyId = @c desc, CompanyId limit 1", "@c", V(UnitRow, "CompanyId"))).FirstOrDefault();
                var Currency = (await TryRows(Conn, "select * from t_currency_master where CurrencyId = @c", "@c", V(Company, "BaseCurrencyId"))).FirstOrDefault();
                var Party = (await TryRows(Conn, "select * from t_party_master where PartyId = @p", "@p", V(Header, "PartyId"))).FirstOrDefault();
                var Doc = (await TryRows(Conn, "select * from t_doc_master where DocId = @d", "@d", DocId)).FirstOrDefault();
                var Lines = await TryRows(Conn, "select d.*, i.ItemName, i.StockUom from t_doc_detail d left join t_item_master i on i.ItemId = d.ItemId where d.DocId = @d and d.DocType = @t and d.DocNo = @n order by d.ItemSeqNo", Key);
                if (Lines.Count == 0) Lines = await TryRows(Conn, "select * from t_doc_detail where DocId = @d and DocType = @t and DocNo = @n", Key);
                // A salary document's amounts (one row an employee, one column a component; deductions negative),
                // one line a component with an amount, named from the component master.
                var SalaryRows = await TryRows(Conn, "select * from t_doc_sal_amount_trans where DocId = @d and DocType = @t and DocNo = @n order by SeqNo", Key);
                var Names = SalaryRows.Count == 0 ? new Dictionary<string, string>() : (await TryRows(Conn, "select CompntId, CompntName from t_sal_compnt_master")).ToDictionary(C => V(C, "CompntId"), C => V(C, "CompntName"), StringComparer.OrdinalIgnoreCase);
                var Salary = SalaryRows.SelectMany(L => L.Where(C => C.Key.StartsWith("CompntId", StringComparison.OrdinalIgnoreCase) && C.Value is decimal A && A != 0)
                        .Select(C => new[] { V(L, "EmployeeId"), Names.TryGetValue(C.Key, out var Name) ? Name : C.Key, V(L, C.Key) })).ToList();
                var Vouchers = await TryRows(Conn, "select v.*, a.AccountName, p.PartyName from t_doc_voucher v left join t_account_master a on a.AccountId = v.AccountId left join t_party_master p on p.PartyId = v.PartyId where v.DocId = @d and v.DocType = @t and v.DocNo = @n order by v.VchSeqNo", Key);
                // A posted document prints as "Authorised" (no watermark); any other status by its name.
                string Status = V(Header, "Status");
                if (Status == "1") Status = "Authorised";
                else Status = V((await TryRows(Conn, "select CodeName from t_code_master where CodeId = 'doc_status' and CodeValue = @s", "@s", Status)).FirstOrDefault(), "CodeName") is var N && N != "" ? N : Status;
                string DocName = V(Doc, "DocDesc", "DocName");
                if (DocName == "") DocName = V(await TryRows(Conn, "select * from t_process_type where DocId = @d", "@d", DocId) is var P && P.Count > 0 ? P[0] : null, "ProcessDesc", "ProcessName");

                JArray Set = new JArray
                {
                    Table("company_detail", new[] { "Company name", "Company address 1", "Company address 2", "Company address 3", "city", "state", "country", "zip", "e-mail", "Base-currency", "currency_symbol", "curr_long_desc", "curr_desc", "cur_frac_desc", "curr_frac", "tds_circle", "esi_no", "iso_no" },
                        new[] { new[] { V(Company, "CompanyName"), V(Company, "Address1"), V(Company, "Address2"), "", V(Company, "City"), V(Company, "State"), "", V(Company, "Zip"), V(Company, "EmailId"),
                                        V(Currency, "ShortName"), V(Currency, "CurrencySymbol"), V(Currency, "CurrencyName"), V(Currency, "ShortName"), "", "2", "", "", "" } }),
                    Table("unit_detail", new[] { "unit_name", "unit_add1", "unit_add2", "unit_add3", "unit_city", "unit_state", "unit_country", "email" },
                        UnitRow == null ? new string[0][] : new[] { new[] { V(UnitRow, "UnitName"), V(UnitRow, "Address1"), V(UnitRow, "Address2"), "", V(UnitRow, "City"), V(UnitRow, "State"), "", "" } }),
                    Table("Customer", new[] { "customer name", "party_address 1", "party_address 2", "party_city", "party_state", "party_country", "party_zip", "email", "party_tel 1", "party_tel 2", "party_tel 3", "fax", "par ref", "account no" },
                        Party == null ? new string[0][] : new[] { new[] { V(Party, "PartyName", "Name"), V(Party, "PerAdd1", "Address1"), V(Party, "PerAdd2", "Address2"), V(Party, "PerCity", "City"), V(Party, "PerState", "State"), V(Party, "PerCountry", "Country"),
                                        V(Party, "PerZip", "Zip", "PinCode"), V(Party, "EmailId", "Email", "PerEmail"), V(Party, "Mobile", "PerTel", "Telephone", "Phone"), "", "", V(Party, "Fax"), V(Party, "CustomerRefNo"), V(Party, "AccountId") } }),
                    Table("document_master", new[] { "document_sl_no", "document_date", "required date", "document status", "voucher no", "remarks" },
                        new[] { new[] { V(Header, "DocSlNo", "DocNo"), V(Header, "DocDate"), V(Header, "ReqDate", "RequiredDate"), Status, V(Header, "VoucherNo"), V(Header, "DocRemarks", "Remarks") } }),
                    Table("document_definition", new[] { "doc_name", "doc_type", "doc_type_name", "other_date" },
                        new[] { new[] { DocName, DocType, V(Doc, "DocTypeDesc"), "" } }),
                    Table("document_detail", new[] { "entity_code", "entity sequence no", "entity name", "entity description", "entity remarks", "entity uom", "entity quantity", "entity AlterUOM", "required date", "entity rate", "entity lot no" },
                        Lines.Select((L, i) => new[] { V(L, "ItemId"), V(L, "ItemSeqNo") is var S && S != "" ? S : (i + 1).ToString(CultureInfo.InvariantCulture), V(L, "ItemName", "ItemId"), V(L, "ItemDesc", "ItemName"), V(L, "ItemRemarks"),
                                                       V(L, "ItemUOM", "StockUom"), V(L, "ItemQty") is var Qt && Qt != "" ? Qt : "0", "", V(L, "ItemReqDate"), V(L, "NetRate", "UnitPrice") is var R && R != "" ? R : "0", V(L, "LotNo") })),
                    Table("charges_detail", new[] { "entity_code", "chg_charge_cd", "charge_name", "charge_unit_desc", "charge_amount", "charge_value", "curr_lg_desc", "charge_currency_symbol" }, new string[0][]),
                    Table("Charge_Scheme", new[] { "csd_charge_cd", "csd_applicability" }, new string[0][]),
                    Table("term_condition", new[] { "term_name" }, V(Header, "TermId") == "" ? new string[0][] : new[] { new[] { V(Header, "TermId") } }),
                    Table("document_attribute", new[] { "attr_name", "attr_value" }, new string[0][]),
                    Table("voucher_detail", new[] { "seq_no", "account_name", "party_name", "amount", "remarks" },
                        Vouchers.Select(L => new[] { V(L, "VchSeqNo"), V(L, "AccountName"), V(L, "PartyName"), V(L, "Amount") is var A && A != "" ? A : "0", V(L, "DetNarration", "Remarks") })),
                    Table("salary_detail", new[] { "emp_id", "component", "amount" }, Salary)
                };
                return Reply.Json(Set);
            }
        }

        /// <summary>The mail of a document to its party: {Subject, Html, ToEmailId}.</summary>
        async Task<Reply> GetEmailSetting(Req Q)
        {
            object[] Key = { "@d", Q.Get("DocId"), "@n", Q.Get("DocNo") };
            using (MySqlConnection Conn = await Db.Open(Q.Get("ProfileId")))
            {
                var Header = (await TryRows(Conn, "select * from t_doc_header where DocId = @d and DocNo = @n", Key)).FirstOrDefault();
                if (Header == null) throw new ClientError(404, "Document " + Q.Get("DocId") + "/" + Q.Get("DocNo") + " not found");
                var Party = (await TryRows(Conn, "select * from t_party_master where PartyId = @p", "@p", V(Header, "PartyId"))).FirstOrDefault();
                var Doc = (await TryRows(Conn, "select * from t_doc_master where DocId = @d", "@d", Q.Get("DocId"))).FirstOrDefault();
                string Title = (V(Doc, "DocDesc", "DocName") + " " + V(Header, "DocSlNo", "DocNo")).Trim();
                return Reply.Json(new JObject
                {
                    ["Subject"] = Title,
                    ["Html"] = "<p>Dear " + System.Net.WebUtility.HtmlEncode(V(Party, "PartyName", "Name")) + ",</p><p>Please find " + System.Net.WebUtility.HtmlEncode(Title) + " attached.</p>",
                    ["ToEmailId"] = V(Party, "EmailId", "Email", "PerEmail")
                });
            }
        }
    }
}
