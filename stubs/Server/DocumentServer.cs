// Stand-in for the program's data server, document side: the endpoints DocEntry's document entry and
// browsers call that DataServer.cs doesn't answer. browser/GetBrowserData lists the documents of a
// document id and date range, document/getBrowserData the documents of a party,
// document/GetEntityDocData the pick lists of the entry screen (warehouses, agents, terms, copy-from
// documents, reference lines ...). common/generateLocalData writes the client's local entity files
// (entity_Item.json, entity_Party.json as a {schema,data} table, each also zipped) into the folder
// of the setting "ClientFileFolder" (default: ClientFiles beside the built server, out/ClientFiles) as
// <client>/Data/<file>; dms/downloadExactFile hands such a file out. common/saveEntityFile keeps a
// document's attachment (the multipart upload) there as <client>/<EntityType>/<FileName>, where
// dms/downloadExactFile finds it again; dms/getTemplateStructure lists the client's folder. All SQL takes parameters.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using MySqlConnector;
using Newtonsoft.Json.Linq;

namespace iReckoner.Server
{
    public class DocumentServer
    {
        readonly Dictionary<string, Func<Req, Task<Reply>>> Routes = new Dictionary<string, Func<Req, Task<Reply>>>(StringComparer.OrdinalIgnoreCase);
        readonly string Root;

        public DocumentServer()
        {
            Root = Path.GetFullPath(Program.Config["ClientFileFolder"] ?? Path.Combine(AppContext.BaseDirectory, "ClientFiles"));
            Routes["browser/getbrowserdata"] = BrowserData;
            Routes["document/getbrowserdata"] = PartyDocuments;
            Routes["document/getentitydocdata"] = EntityDocData;
            Routes["common/generatelocaldata"] = GenerateLocalData;
            Routes["dms/downloadexactfile"] = Q => Task.FromResult(DownloadExactFile(Q));
            Routes["common/saveentityfile"] = SaveEntityFile;
            Routes["dms/gettemplatestructure"] = Q => Task.FromResult(TemplateStructure(Q));
        }

        public async Task<Reply> Handle(Req Q)
        {
            if (!Routes.TryGetValue(Q.Path, out var Handler)) return null;
            return await Handler(Q);
        }

        static string Profile(Req Q) => Q.Get("ProfileId", "pProfileId");

        const string DocumentList = @"select h.UnitId, h.DocId, h.DocType, cast(h.DocNo as char) DocNo, h.DocSlNo, h.DocDate, f.DocDesc, h.PartyId, p.PartyName,
              c.ShortName Currency, case when count(d.ItemSeqNo) = 0 then (select sum(greatest(v.Amount, 0)) from t_doc_voucher v where v.DocId = h.DocId and v.DocType = h.DocType and v.DocNo = h.DocNo)
                else sum(coalesce(d.ItemQty, 0) * coalesce(d.UnitPrice, 0) * (1 - coalesce(d.DiscountPercent, 0) / 100) * (1 + coalesce(d.TaxValue, 0) / 100)) end Amount,
              h.Status, s.CodeName StatusName, h.DocRemarks
            from t_doc_header h
            left join t_doc_detail d on d.DocId = h.DocId and d.DocType = h.DocType and d.DocNo = h.DocNo
            left join t_party_master p on p.PartyId = h.PartyId
            left join t_doc_defn f on f.DocId = h.DocId and f.DocType = h.DocType
            left join t_currency_master c on c.CurrencyId = h.CurrencyId
            left join t_code_master s on s.CodeId = 'doc_status' and s.CodeValue = h.Status";
        const string DocumentGroup = " group by h.UnitId, h.DocId, h.DocType, h.DocNo order by h.DocDate desc, h.DocNo desc";

        /// <summary>The documents of a document id (and type, unless "0000" or empty) in a unit between
        /// StartDate and EndDate (yyyy-MM-dd); FilterString narrows them to a number, party or remark.</summary>
        async Task<Reply> BrowserData(Req Q)
        {
            string Sql = DocumentList + @" where h.DocId = @DocId and (@DocType in ('', '0000') or h.DocType = @DocType) and (@UnitId = '' or h.UnitId = @UnitId)
                and (@StartDate = '' or h.DocDate >= @StartDate) and (@EndDate = '' or h.DocDate < date_add(@EndDate, interval 1 day))
                and (@Filter = '' or h.DocSlNo like @Like or p.PartyName like @Like or h.DocRemarks like @Like)" + DocumentGroup;
            string Filter = Q.Get("FilterString").Trim();
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                return Reply.Json(await Db.QueryTable(Conn, Sql, null, "@DocId", Q.Get("DocId"), "@DocType", Q.Get("DocType"), "@UnitId", Q.Get("UnitId"),
                    "@StartDate", Q.Get("StartDate"), "@EndDate", Q.Get("EndDate"), "@Filter", Filter, "@Like", "%" + Filter + "%"));
        }

        /// <summary>The documents of one party (FilterString holds its id), of any document id unless
        /// DocumentId is given.</summary>
        async Task<Reply> PartyDocuments(Req Q)
        {
            string Sql = DocumentList + @" where h.PartyId = @PartyId and (@DocId = '' or h.DocId = @DocId) and (@UnitId = '' or h.UnitId = @UnitId)" + DocumentGroup;
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                return Reply.Json(await Db.QueryTable(Conn, Sql, null, "@PartyId", Q.Get("FilterString"), "@DocId", Q.Get("DocumentId"), "@UnitId", Q.Get("UnitId")));
        }

        /// <summary>A pick list of the entry screen by pEntityId (FrmEntity.PartyType), as a DataSet of one table.</summary>
        async Task<Reply> EntityDocData(Req Q)
        {
            string Entity = Q.Get("pEntityId");
            string Sql;
            switch (Entity)
            {
                case "Warehouse":
                    Sql = "select WarehouseId ID, WarehouseName Name, ShortName, ItemType from t_warehouse_master where coalesce(Active, 'Y') = 'Y' order by WarehouseId"; break;
                case "Executive": case "Agent": case "Consignee":
                    Sql = @"select PartyId ID, PartyName Name, PartyId, PartyName, PerAdd1, PerAdd2, PerCity, PerState, PerZip
                        from t_party_master where PartyType = @Type and coalesce(Active, 'Y') = 'Y' order by PartyName"; break;
                case "TermId":
                    Sql = "select TermId ID, TermName Name, Duration from t_term_defn where coalesce(Active, 'Y') = 'Y' order by TermName"; break;
                case "Costcenter":
                    Sql = "select CostCentreId ID, CostCentreName Name from t_cost_centre_master where coalesce(Active, 'Y') = 'Y' order by CostCentreName"; break;
                case "SecondaryCustomer":
                    Sql = "select Id ID, Name, PartyType, PartyCategory from t_SecondaryCustomerDefn where coalesce(Active, 'Y') = 'Y' order by Name"; break;
                case "GeneralTerm":
                    Sql = "select Id ID, Name, GeneralTerms Remarks from t_process_type where DocId = @DocId and GeneralTerms is not null order by SeqNo"; break;
                case "CopyFrom":
                    Sql = @"select cast(h.DocNo as char) ID, h.DocSlNo Name, h.UnitId, h.DocId, h.DocType, h.DocDate, p.PartyName
                        from t_doc_header h left join t_party_master p on p.PartyId = h.PartyId
                        where h.DocId = @DocId and (@PartyId = '' or h.PartyId = @PartyId) order by h.DocDate desc, h.DocNo desc"; break;
                case "Item":
                    // Lines of the party's posted documents of other document ids, to refer to.
                    Sql = @"select d.ItemId ID, i.ItemName Name, d.ItemUOM UOM, d.ItemQty Qty, i.ItemRefId, d.UnitId, d.DocId, d.DocType, d.DocNo, d.ItemSeqNo,
                          h.DocSlNo, d.ItemRemarks, coalesce(d.DetailEntity1, '') DetailEntity1, coalesce(d.DetailEntity2, '') DetailEntity2, d.UnitPrice, d.DiscountPercent,
                          d.TaxCd SalesTaxGroupId, d.TaxCd PurTaxGroupId, d.TaxValue, d.TaxAmount, coalesce(i.SalesPrice, 0) SalesPrice, coalesce(i.StdRate, 0) StdRate
                        from t_doc_header h join t_doc_detail d on d.DocId = h.DocId and d.DocType = h.DocType and d.DocNo = h.DocNo
                        join t_item_master i on i.ItemId = d.ItemId
                        where h.Status = '1' and h.DocId <> @DocId and (@PartyId = '' or h.PartyId = @PartyId) order by h.DocDate, h.DocNo, d.ItemSeqNo"; break;
                default:
                    throw new ClientError(404, "No entity list " + Entity + " on the server");
            }
            string Type = Entity == "Executive" ? "4" : Entity == "Agent" ? "3" : "8";
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
                return Reply.Json(await Db.QueryTables(Conn, Sql, new[] { Entity }, null, "@Type", Type, "@DocId", Q.Get("pDocId"), "@PartyId", Q.Get("pHeaderEntity")));
        }

        /// <summary>The queries of the local entity files: the columns the entry screen and the masters read
        /// (ID and Name first; item ids as numbers, which the entry screens filter on unquoted; other ids as text;
        /// an item saved without a price has 0, which the user types over).</summary>
        static readonly Dictionary<string, string> LocalData = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["Item"] = @"select cast(i.ItemId as signed) ID, i.ItemName Name, i.StockUom UOM, cast(i.ItemId as signed) ItemId, i.ItemName, i.ItemRefId, i.ItemGroupId, i.ItemSalesBarCode, i.Active, i.Status, i.StockUom,
                  t.CodeName TypeDesc, i.ProductLine1,
                  coalesce(i.SalesPrice, 0) SalesPrice, coalesce(i.StdRate, 0) StdRate, i.SalesTaxGroupId, i.PurTaxGroupId, i.HsnCode, i.Brand, i.SecondaryUOM, i.ConvFactor, i.CatalogNo, i.Type, i.Size, i.Design, i.Colour,
                  i.Gender, i.ModelNo, i.ManufactureCode, i.PackDesc, i.PackQty, i.Piece, i.PackWeight, i.PackGrossWeight, i.PackQtyVar, i.PackDimHeight, i.PackDimWidth,
                  i.PackDimLength, i.PackVol, i.PartNo, coalesce(i.EntitiyAttr1, '') EntitiyAttr1, coalesce(i.EntitiyAttr2, '') EntitiyAttr2
                from t_item_master i left join t_code_master t on t.CodeId = 'item_type' and t.CodeValue = i.Type where coalesce(i.Active, 'Y') = 'Y' order by i.ItemName",
            ["Party"] = @"select p.PartyId ID, p.PartyName Name, p.PartyId, p.PartyName, p.AccountId, p.ShortName, p.PartyType, p.PartyCategory,
                  p.PartyGroupId, p.TerritoryId, p.PromoCode, cast(p.CurrencyId as char) CurrencyId, c.CurrencySymbol, p.PmtTermsId, p.AgentId, p.ExecutiveId, p.TransporterId,
                  p.PriceListType, p.PerAdd1, p.PerAdd2, p.PerCity, p.PerState, p.PerZip, p.PerTelephone, p.PerEmail
                from t_party_master p left join t_currency_master c on c.CurrencyId = p.CurrencyId where coalesce(p.Active, 'Y') = 'Y' order by p.PartyName"
        };

        string ClientFolder(string Client, string Folder)
        {
            if (Client == "" || (Client + Folder).IndexOfAny(new[] { '/', '\\', '.' }) >= 0) throw new ClientError(400, "Bad client or folder");
            return Path.Combine(Root, Client, Folder);
        }

        /// <summary>Writes entity_&lt;EntityName&gt;.json and .zip of the profile's client; answers "" when done.</summary>
        async Task<Reply> GenerateLocalData(Req Q)
        {
            string Name = Q.Get("EntityName");
            if (!LocalData.TryGetValue(Name, out string Sql)) throw new ClientError(404, "No local data for entity " + Name);
            string Client, Json;
            using (MySqlConnection Conn = await Db.Open(Profile(Q)))
            {
                Client = Db.Text(await Db.Scalar(Conn, "select ClientId from t_client where ProfileId = @p", null, "@p", Profile(Q)));
                Json = await Db.QueryTable(Conn, Sql);
            }
            string Dir = ClientFolder(Client, "Data");
            Directory.CreateDirectory(Dir);
            string File = "entity_" + LocalData.Keys.First(K => K.Equals(Name, StringComparison.OrdinalIgnoreCase)) + ".json";
            System.IO.File.WriteAllText(Path.Combine(Dir, File), Json, new UTF8Encoding(false));
            string Zip = Path.Combine(Dir, Path.GetFileNameWithoutExtension(File) + ".zip");
            using (FileStream S = new FileStream(Zip, FileMode.Create))
            using (ZipArchive A = new ZipArchive(S, ZipArchiveMode.Create))
            using (Stream E = A.CreateEntry(File).Open())
            {
                byte[] B = Encoding.UTF8.GetBytes(Json);
                E.Write(B, 0, B.Length);
            }
            return Reply.Raw("");
        }

        async Task<Reply> SaveEntityFile(Req Q)
        {
            string Name = Path.GetFileName(Q.Get("FileName"));
            if (Name == "" || Q.Files == null || Q.Files.Count == 0) throw new ClientError(400, "No file to save");
            string Dir = ClientFolder(Q.Get("ClientId"), Q.Get("EntityType"));
            Directory.CreateDirectory(Dir);
            using (FileStream S = new FileStream(Path.Combine(Dir, Name), FileMode.Create))
                await Q.Files[0].CopyToAsync(S);
            return Reply.Bool(true);
        }

        /// <summary>The client's folder as a tree: one {name, isDir, children} a folder, {name, isDir} a file
        /// (Bill of Material lists a product's attachments from the children of "Docs").</summary>
        Reply TemplateStructure(Req Q)
        {
            Func<string, JArray> Tree = null;
            Tree = D => new JArray(Directory.Exists(D) ? Directory.GetFileSystemEntries(D).OrderBy(E => E, StringComparer.Ordinal).Select(E => Directory.Exists(E)
                ? new JObject { ["name"] = Path.GetFileName(E), ["isDir"] = true, ["children"] = Tree(E) }
                : new JObject { ["name"] = Path.GetFileName(E), ["isDir"] = false }) : Enumerable.Empty<JObject>());
            return Reply.Json(Tree(ClientFolder(Q.Get("ClientId"), "")));
        }

        Reply DownloadExactFile(Req Q)
        {
            string Name = Path.GetFileName(Q.Get("filename"));
            string File = Path.Combine(ClientFolder(Q.Get("client"), Q.Get("folder")), Name);
            if (Name == "" || !System.IO.File.Exists(File)) return Reply.Error(404, "File " + Q.Get("filename") + " not found");
            return new Reply { ContentType = "application/octet-stream", Body = System.IO.File.ReadAllBytes(File) };
        }
    }
}
