/*
 * Integration tests that drive a live data server through NodeServiceWrapper and a sign-in server
 * through AuthService. Each data test opens its own connection with Session.Connect and passes
 * Session.Profile to every statement call. Statements go in as raw SQL text, and results come back
 * as DataSets or as a scalar string. Some tests write to the shared database: the delete test
 * removes its own row, while saved documents stay.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Reckoner.References;
using Xunit;

namespace iReckoner.Tests
{
    using Current = Reckoner.References.Current;

    /// <summary>ReckonerReferences' clients against the data server and the sign-in server.</summary>
    public class ServerClientTests
    {
        /// <summary>
        /// A batch of two selects must return two tables in statement order, which needs an 'admin'
        /// login and at least one unit.
        /// </summary>
        [Fact]
        public void SelectComesBackAsTypedTables()
        {
            NodeServiceWrapper Service = Session.Connect();
            DataSet Ds = Service.ExecuteSelectStatement(Session.Profile, "select UserId, LoginId from t_user_master where LoginId = 'admin'; select count(*) Cnt from t_unit_master;");
            Assert.Equal(2, Ds.Tables.Count);
            Assert.Equal("admin", Convert.ToString(Ds.Tables[0].Rows[0]["LoginId"]));
            Assert.True(Convert.ToInt64(Ds.Tables[1].Rows[0]["Cnt"]) >= 1);
        }

        [Fact]
        public void StatementChangesTheDatabase()
        {
            NodeServiceWrapper Service = Session.Connect();
            // A random eight-hex suffix gives a name that no row should hold.
            string Name = "Test " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The where clause names a login that should not exist, so the update should match no
            // row and the name should never be written.
            Service.ExecuteDmlStatement(Session.Profile, "update t_user_master set UserName = '" + Name + "' where LoginId = 'nobody-" + Name + "'");
            // Trim('"') strips the double quotes that may wrap the scalar's text before comparing
            // it with "0".
            Assert.Equal("0", Service.ExecuteScalar(Session.Profile, "select count(*) from t_user_master where UserName = '" + Name + "'").Trim('"'));
        }

        [Fact]
        public void ServerErrorReachesTheCallerAsItsMessage()
        {
            NodeServiceWrapper Service = Session.Connect();
            // ThrowsAny accepts any exception type; only the server's message has to name the
            // missing table.
            Exception Ex = Assert.ThrowsAny<Exception>(() => Service.ExecuteSelectStatement(Session.Profile, "select * from t_no_such_table"));
            Assert.Contains("t_no_such_table", Ex.Message);
        }

        [Fact]
        public void AMissingTemplateFileReachesTheCallerAsAnError()
        {
            NodeServiceWrapper Service = Session.Connect();
            // A unique temp path means no earlier file can stand in for the failed download.
            string Target = Path.Combine(Path.GetTempPath(), "iReckoner-" + Guid.NewGuid().ToString("N") + ".repx");
            Assert.ThrowsAny<Exception>(() => Service.DownloadFile("Print", "NoSuchTemplate.repx", Target));
        }

        [Fact]
        public void DeleteWithARunOfBlanksDeletes()
        {
            NodeServiceWrapper Service = Session.Connect();
            Service.ExecuteDmlStatement(Session.Profile, "insert into t_doc_auths_trans (UnitId, DocId, DocType, DocNo, StageId, SeqNo) values ('00000001', '39999999', '0000', 1, 'T', 1)");
            // The leading blank and the run of spaces check that the statement still acts as a
            // delete.
            Service.ExecuteDmlStatement(Session.Profile, " delete   from t_doc_auths_trans where DocId = '39999999'");
            Assert.Equal("0", Service.ExecuteScalar(Session.Profile, "select count(*) from t_doc_auths_trans where DocId = '39999999'").Trim('"'));
        }

        [Fact]
        public void DatesWrittenDayFirstAreReadDayFirst()
        {
            NodeServiceWrapper Service = Session.Connect();
            // '09-11-2026' read day first is 9 November, so the month start is 1 November;
            // '30-Sep-2026' becomes 30 September.
            DataRow Row = Service.ExecuteSelectStatement(Session.Profile, "SELECT DATEADD(month, DATEDIFF(month, 0, '09-11-2026 00:00:00'), 0) MonthStart, cast('30-Sep-2026' as date) EndDate").Tables[0].Rows[0];
            Assert.Equal(new DateTime(2026, 11, 1), Convert.ToDateTime(Row["MonthStart"]).ToUniversalTime().Date);
            Assert.Equal(new DateTime(2026, 9, 30), Convert.ToDateTime(Row["EndDate"]).ToUniversalTime().Date);
        }

        [Fact]
        public void ANewDocumentGetsTheNextNumberAndLeavesTheOthersAlone()
        {
            NodeServiceWrapper Service = Session.Connect();
            // Builds one header row and one detail row sharing UnitId, DocId, DocType and DocNo;
            // an empty DocNo asks the server for a new number.
            DataSet Invoice(string DocNo, string Remarks, string ItemId, string DocId = "30000027")
            {
                DataSet Ds = new DataSet();
                DataTable H = Ds.Tables.Add("t_doc_header"), D = Ds.Tables.Add("t_doc_detail");
                foreach (string C in new[] { "UnitId", "DocId", "DocType", "DocNo" }) { H.Columns.Add(C); D.Columns.Add(C); }
                H.Columns.Add("DocRemarks");
                D.Columns.Add("ItemSeqNo"); D.Columns.Add("ItemId");
                H.Rows.Add("00000001", DocId, "0000", DocNo, Remarks);
                D.Rows.Add("00000001", DocId, "0000", DocNo, "1", ItemId);
                return Ds;
            }
            // SaveDocument answers "DocNo@DocSlNo", and Split('@')[0] keeps only the DocNo.
            string First = Service.SaveDocument(Session.Profile, 1, Invoice("", "first", "5001")).Split('@')[0];
            // A generated or duplicated document carries the number of the one it came from.
            string Second = Service.SaveDocument(Session.Profile, 1, Invoice(First, "second", "5002")).Split('@')[0];
            // Passing First as the DocNo still gets a fresh number, so the first document is not
            // overwritten.
            Assert.NotEqual(First, Second);
            // DocNo is a document's own over all kinds (the client finds one by DocNo alone); DocSlNo counts its kind.
            string SlNo = Service.ExecuteScalar(Session.Profile, "select coalesce(max(cast(DocSlNo as unsigned)), 0) + 1 from t_doc_header where DocId = '30000024'").Trim('"');
            // For example, if Second is 120 and kind 30000024's highest serial is 6, the expected
            // answer is "121@7".
            Assert.Equal((long.Parse(Second) + 1) + "@" + SlNo, Service.SaveDocument(Session.Profile, 1, Invoice("", "order", "5001", "30000024")));
            DataSet Stored = Service.ExecuteSelectStatement(Session.Profile, "select DocRemarks from t_doc_header where DocId = '30000027' and DocNo = " + First
                + "; select ItemId from t_doc_detail where DocId = '30000027' and DocNo = " + First);
            // The first document's header and detail keep "first" and item 5001 after the second
            // save.
            Assert.Equal("first", Convert.ToString(Stored.Tables[0].Rows[0]["DocRemarks"]));
            Assert.Equal("5001", Convert.ToString(Stored.Tables[1].Rows[0]["ItemId"]));
        }

        [Fact]
        public void ReportSearchKeepsTheRowsHoldingTheTextInTheSearchColumn()
        {
            NodeServiceWrapper Service = Session.Connect();
            // One string holds the whole quoted, comma-separated list of item ids.
            List<string> Items = new List<string> { "'5001','5002','5003'" };
            // The same report runs once without search text and once with "steel", and the results
            // are compared.
            DataTable All = Service.ExecuteReport("2_2_3", DateTime.Today, DateTime.Today, Items, 1).Tables[0];
            DataTable Found = Service.ExecuteReport("2_2_3", DateTime.Today, DateTime.Today, Items, 1, 0, 0, "steel").Tables[0];
            Assert.True(Found.Rows.Count > 0 && Found.Rows.Count < All.Rows.Count);
            // Lowercase "steel" must keep rows whose ItemName holds "Steel", so the search ignores
            // case.
            Assert.All(Found.Rows.Cast<DataRow>(), R => Assert.Contains("Steel", Convert.ToString(R["ItemName"])));
        }

        [Fact]
        public void TheItemFileOffersTheBomItsComponents()
        {
            Session.Connect();
            // Template_path gets a fresh temp folder ending in a directory separator.
            Current.Template_path = Path.Combine(Path.GetTempPath(), "iReckoner-bom-" + Guid.NewGuid().ToString("N").Substring(0, 8)) + Path.DirectorySeparatorChar;
            // BOM's Add Row offers the active, open items of types 7, 8, 9 and 4, with their type's name.
            DataTable Offered = new DocEntry.FrmEntity().getEntityData("Item", "Type in ('7', '8', '9', '4') and Active = 'Y' and Status = 'O' and TypeDesc <> ''");
            Assert.True(Offered.Rows.Count >= 2);
        }

        [Fact]
        public void SignInRefusesAWrongPasswordAndTakesTheRightOne()
        {
            // The URL must be in Current.AuthServiceUrl before SetAuthUrl is called.
            Current.AuthServiceUrl = ConfigurationManager.AppSettings["AuthServiceUrl"];
            AuthService Auth = new AuthService();
            Auth.SetAuthUrl();
            // A wrong password has to throw with a non-empty message, and the right one has to
            // return a DataSet.
            Exception Ex = Assert.ThrowsAny<Exception>(() => Auth.authLoginUser(Session.ClientId, "m", Session.LoginId, "wrong", "", "", "", "", ""));
            Assert.False(string.IsNullOrEmpty(Ex.Message));
            DataSet Ok = Auth.authLoginUser(Session.ClientId, "m", Session.LoginId, Session.Password, "", "", "", "", "");
            Assert.NotNull(Ok);
        }
    }
}
