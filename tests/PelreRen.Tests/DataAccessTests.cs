/*
 * Integration tests for PelreRen.DataAccess.DataAccess, run against the Velvotec book database.
 * Tests that work through a connection string use the da field. Calls keyed by book name go
 * through Book.Connect, which sets the server and checks the sa login first. Each test makes its
 * own rows with NewKey values or fixed high ids and deletes them in finally, so reruns start
 * clean. Book.UseProgramFolder must run before any call that reads sa.txt or Account.xml from the
 * program folder.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Xunit;

namespace PelreRen.Tests
{
	/// <summary>
	/// 数据作业: 在 SQL Server 替代服务的账套 Velvotec 上 (先运行 stubs/SqlServer/start.sh)
	/// </summary>
	public class DataAccessTests
	{
		/// <summary>
		/// xUnit creates a new instance for each test, so every test gets its own DataAccess.
		/// </summary>
		PelreRen.DataAccess.DataAccess da = new PelreRen.DataAccess.DataAccess(Book.ConnectionString);

		public DataAccessTests()
		{
			// Without the trailing separator, "program folder + file name" paths would miss the
			// folder boundary under the Mono test host.
			Book.UseProgramFolder();
		}

		static string NewKey()
		{
			// "T" plus 12 hex digits gives a 13-character key. It is unique enough to serve as a
			// BillID that NewQuote can look up again, and as a row marker.
			return "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
		}

		/// <summary>
		/// 一张报价单及其明细, 主键与关系如调用者所设
		/// </summary>
		DataSet LoadQuote(string where)
		{
			// The lines come from a subquery with the same where text, so both tables cover the
			// same orders before they are merged into one DataSet.
			DataSet ds = da.DataSetLoad("WI_TMS_PriceOrder", "select AutoID, Client, BillID, Mark_zm from WI_TMS_PriceOrder where " + where);
			ds.Merge(da.DataSetLoad("WI_TMS_PriceList", "select AutoID, Belong, Number, Price1 from WI_TMS_PriceList where Belong in (select AutoID from WI_TMS_PriceOrder where " + where + ")"));
			DataTable order = ds.Tables["WI_TMS_PriceOrder"], lines = ds.Tables["WI_TMS_PriceList"];
			order.PrimaryKey = new DataColumn[] { order.Columns["AutoID"] };
			lines.PrimaryKey = new DataColumn[] { lines.Columns["AutoID"] };
			// A seed and step of -1 give rows added in memory the ids -1, -2, … These cannot clash
			// with the positive identities the database hands out.
			lines.Columns["AutoID"].AutoIncrement = true;
			lines.Columns["AutoID"].AutoIncrementSeed = -1;
			lines.Columns["AutoID"].AutoIncrementStep = -1;
			// Relations.Add also creates a foreign key constraint whose default rule cascades
			// deletes. Deleting an order row in memory therefore marks its lines deleted as well.
			ds.Relations.Add("OrderLines", order.Columns["AutoID"], lines.Columns["Belong"]);
			return ds;
		}

		int NewQuote(string bill, params string[] numbers)
		{
			// Reads AutoID back by BillID, so the bill must be unique. Each number then becomes
			// one line priced 1.5.
			string sql = "insert into WI_TMS_PriceOrder (Client, BillID, TypeID, MarkID) values (1, '" + bill + "', 'QF-', 'inner')";
			Assert.True(da.ExecuteSQL(sql));
			int id = Convert.ToInt32(da.GetFieldValue("select AutoID from WI_TMS_PriceOrder where BillID='" + bill + "'"));
			foreach (string number in numbers)
			{
				Assert.True(da.ExecuteSQL("insert into WI_TMS_PriceList (Belong, Number, Price1) values (" + id + ", '" + number + "', 1.5)"));
			}
			return id;
		}

		int Count(string sql)
		{
			// sql is everything after "from". For example, "WI_TMS_PriceList where Belong=5" is
			// counted as select count(*) from WI_TMS_PriceList where Belong=5.
			return Convert.ToInt32(da.GetFieldValue("select count(*) from " + sql));
		}

		[Fact]
		public void DataSetLoadFillsTheNamedTable()
		{
			DataSet ds = da.DataSetLoad("WT_CRM_Client", "select AutoID,ClientID,ClientName from WT_CRM_Client where ClientType='Clients' order by ClientName");
			DataTable clients = ds.Tables["WT_CRM_Client"];
			// The column type comes from the database schema: an int, not a string.
			Assert.Equal(typeof(int), clients.Columns["AutoID"].DataType);
			Assert.Equal("Hamburg Trading GmbH", clients.Select("ClientID='C001'")[0]["ClientName"]);
			Assert.Equal(Convert.ToInt32(da.GetFieldValue("select count(*) from WT_CRM_Client where ClientType='Clients'")), clients.Rows.Count);
		}

		[Fact]
		public void DataSetSaveInsertsUpdatesAndDeletesParentAndChildRows()
		{
			string bill = NewKey();
			int id = NewQuote(bill, "VT000001", "VT000002");
			try
			{
				DataSet ds = LoadQuote("AutoID=" + id);
				ds.Tables["WI_TMS_PriceOrder"].Rows[0]["Mark_zm"] = "汉堡";
				ds.Tables["WI_TMS_PriceList"].Select("Number='VT000001'")[0].Delete();
				// Passing null for AutoID lets the autoincrement assign -1; Belong must match an
				// existing order because of the relation.
				ds.Tables["WI_TMS_PriceList"].Rows.Add(null, id, "VT000009", 9.25m);

				// A single call sends the update, the delete and the insert across both tables.
				da.DataSetSave(ds, "WI_TMS_PriceOrder");

				Assert.Equal("汉堡", da.GetFieldValue("select Mark_zm from WI_TMS_PriceOrder where AutoID=" + id));
				Assert.Equal(0, Count("WI_TMS_PriceList where Belong=" + id + " and Number='VT000001'"));
				Assert.Equal(9.25m, da.GetFieldValue("select Price1 from WI_TMS_PriceList where Belong=" + id + " and Number='VT000009'"));
			}
			finally
			{
				da.ExecuteSQL("delete from WI_TMS_PriceList where Belong=" + id + ";delete from WI_TMS_PriceOrder where AutoID=" + id);
			}
		}

		[Fact]
		public void DataSetSaveSendsTheDeletionsOfEveryTable()
		{
			string bill = NewKey();
			int kept = NewQuote(bill + "A", "VT000001", "VT000002");
			int dropped = NewQuote(bill + "B", "VT000003");
			try
			{
				// The LIKE prefix loads both quotes, because their bills share the NewKey part.
				DataSet ds = LoadQuote("BillID like '" + bill + "%'");
				ds.Tables["WI_TMS_PriceList"].Select("Belong=" + kept + " and Number='VT000002'")[0].Delete();
				// Rows.Find works through the primary key. The cascade marks the dropped order's
				// only line deleted, so the save has deletions in both tables.
				ds.Tables["WI_TMS_PriceOrder"].Rows.Find(dropped).Delete();

				da.DataSetSave(ds, "WI_TMS_PriceOrder");

				Assert.Equal(0, Count("WI_TMS_PriceOrder where AutoID=" + dropped));
				Assert.Equal(0, Count("WI_TMS_PriceList where Belong=" + dropped));
				// Of the kept order's two lines, one was deleted, so one is left.
				Assert.Equal(1, Count("WI_TMS_PriceList where Belong=" + kept));
			}
			finally
			{
				da.ExecuteSQL("delete from WI_TMS_PriceList where Belong in (" + kept + "," + dropped + ");delete from WI_TMS_PriceOrder where AutoID in (" + kept + "," + dropped + ")");
			}
		}

		[Fact]
		public void FailedDataSetSaveKeepsNothingOfIt()
		{
			string bill = NewKey();
			int id = NewQuote(bill, "VT000001");
			try
			{
				DataSet ds = LoadQuote("AutoID=" + id);
				ds.Tables["WI_TMS_PriceList"].Rows[0].Delete();
				// The line deletion is sent in the same save as an order change that is expected
				// to make it throw.
				ds.Tables["WI_TMS_PriceOrder"].Rows[0]["Client"] = DBNull.Value;

				Assert.ThrowsAny<Exception>(() => da.DataSetSave(ds, "WI_TMS_PriceOrder"));

				// The line is still there, so the deletion was undone along with the failed
				// change.
				Assert.Equal(1, Count("WI_TMS_PriceList where Belong=" + id));
			}
			finally
			{
				da.ExecuteSQL("delete from WI_TMS_PriceList where Belong=" + id + ";delete from WI_TMS_PriceOrder where AutoID=" + id);
			}
		}

		[Fact]
		public void DataSetSaveOfATableMissingFromTheDatabaseSaysSo()
		{
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("NoSuchTable");
			t.Columns.Add("AutoID", typeof(int));
			t.PrimaryKey = new DataColumn[] { t.Columns["AutoID"] };
			t.Rows.Add(1);

			// Assert.Throws needs exactly System.Exception, not a subclass. The message is a fixed
			// Chinese prefix followed by the table name.
			Exception missing = Assert.Throws<Exception>(() => da.DataSetSave(ds, "NoSuchTable"));
			Assert.Equal("在数据库中找不到表NoSuchTable", missing.Message);
		}

		[Fact]
		public void ExecuteSQLRunsEveryStatementOrNone()
		{
			string a = NewKey(), b = NewKey();
			try
			{
				// Two statements separated by ";" in one call both run.
				Assert.True(da.ExecuteSQL("insert into WY_MIS_SetupPack (Chinese) values ('" + a + "');insert into WY_MIS_SetupPack (Chinese) values ('" + b + "')"));
				Assert.Equal(2, Count("WY_MIS_SetupPack where Chinese in ('" + a + "','" + b + "')"));

				// The delete would succeed on its own. The failing insert must undo it, and the
				// message must start with the text of the failing statement.
				Exception failed = Assert.Throws<Exception>(() => da.ExecuteSQL("delete from WY_MIS_SetupPack where Chinese='" + a + "';insert into NoSuchTable values (1)"));
				Assert.StartsWith("insert into NoSuchTable values (1)错误:", failed.Message);
				Assert.Equal(2, Count("WY_MIS_SetupPack where Chinese in ('" + a + "','" + b + "')"));
			}
			finally
			{
				// Cleanup uses the call without a transaction.
				da.ExecNoTranSQL("delete from WY_MIS_SetupPack where Chinese in ('" + a + "','" + b + "')");
			}
		}

		[Fact]
		public void GetFieldValueReturnsTheFirstCellOrFalseForNoSql()
		{
			Assert.Equal(1, da.GetFieldValue("select count(*) from AdminMaster where Number='admin'"));
			// SQL that is only whitespace gives boolean false, not null.
			Assert.Equal(false, da.GetFieldValue("  "));
		}

		[Fact]
		public void SheetNumbersFollowOnAndAnUndoneNumberComesBack()
		{
			PelreRen.DataAccess.DataAccess server = Book.Connect();
			// 单号 = 单据名 + 日期 yyyyMMdd + 4 位序号, 不超过 20 个字符
			string sheet = NewKey().Substring(0, 7);
			string first = server.GetDBSheetID(Book.Name, sheet, "2026-03-05");
			string second = server.GetDBSheetID(Book.Name, sheet, "2026-03-05");
			// Everything after the sheet name is the date followed by the serial, so ids issued
			// one after another for the same date differ by 1 as numbers.
			Assert.Equal(long.Parse(first.Substring(sheet.Length)) + 1, long.Parse(second.Substring(sheet.Length)));

			// Parameter names come as one comma-separated string, with the values in the same
			// order.
			Assert.True(da.ExecuteStoredProcess("UndoSheetID", "@SheetName,@SheetID", sheet, first));
			// After the undo, the next request for the same sheet and date hands back the same
			// number again.
			Assert.Equal(first, server.GetDBSheetID(Book.Name, sheet, "2026-03-05"));
		}

		[Fact]
		public void SerialNumberGoesPastTheIntRange()
		{
			PelreRen.DataAccess.DataAccess server = Book.Connect();
			string table = NewKey();
			// 3000000000 is above int.MaxValue (2147483647), so the next number only fits in a
			// long.
			Assert.True(da.ExecuteSQL("insert into SerialNumber (TableName, ID) values ('" + table + "', 3000000000)"));
			Assert.Equal(3000000001L, server.GetDBSerialNumber(Book.Name, table));
		}

		[Fact]
		public void StoredProcedureOutputsLandInTheCallersParameters()
		{
			SqlParameter pageCount = new SqlParameter("@pageCount", SqlDbType.Int) { Direction = ParameterDirection.Output };
			SqlParameter counts = new SqlParameter("@Counts", SqlDbType.Int) { Direction = ParameterDirection.Output };
			SqlParameter strSql = new SqlParameter("@strSql", SqlDbType.NVarChar, 1000) { Direction = ParameterDirection.Output };
			object[] prms = {
				new SqlParameter("@tblName", "View_Products"), new SqlParameter("@fieldKey", "AutoID"),
				new SqlParameter("@fieldNameShow", "AutoID,Number,CnName"), new SqlParameter("@pageSize", 40),
				new SqlParameter("@pageCurrentSize", 3), new SqlParameter("@fieldOrder", "Number"),
				new SqlParameter("@Order", false), new SqlParameter("@fieldWhere", " and Number like 'VT%'"),
				new SqlParameter("@fieldDistinct", false), pageCount, counts, strSql };

			// The output parameters are filled into the SqlParameter objects the caller passed in,
			// not into copies.
			DataSet page = da.DataSetByPrm_SP("WY_Pagination", prms);

			// With 100 matching rows and a page size of 40, page 3 holds rows 81–100. That gives
			// 20 rows starting at VT000081, and a page count of 3 (100/40 rounded up).
			Assert.Equal(20, page.Tables[0].Rows.Count);
			Assert.Equal("VT000081", page.Tables[0].Rows[0]["Number"]);
			Assert.Equal(100, counts.Value);
			Assert.Equal(3, pageCount.Value);
			Assert.NotEqual(DBNull.Value, strSql.Value);
		}

		[Fact]
		public void ServerSettingsFindTheServerAndItsBooks()
		{
			PelreRen.DataAccess.DataAccess server = Book.Connect();
			Assert.Equal("SQL Server 2008", server.GetSQLServerVersion());
			// An existing book gives 1 and an unknown one gives -1.
			Assert.Equal(1, server.TestDatabaseConnect(Book.Name));
			Assert.Equal(-1, server.TestDatabaseConnect("NoSuchBook"));
		}

		[Fact]
		public void SavedPasswordReplacesALongerOne()
		{
			string path = AppDomain.CurrentDomain.BaseDirectory + "sa.txt";
			// The old content is longer than the new password, so any leftover characters would
			// break the decoding below.
			File.WriteAllText(path, "a-much-longer-old-password-here\n");
			Book.Connect();
			// kept for the user who ran the test, not in plain text
			string saved = File.ReadAllText(path).TrimEnd('\r', '\n');
			Assert.DoesNotContain(Book.Password, saved);
			// The file holds Base64 of the password's UTF-8 bytes, protected for the current user
			// with DPAPI.
			Assert.Equal(Book.Password, Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(saved), null, DataProtectionScope.CurrentUser)));
		}

		[Fact]
		public void HostKeyedCallsNeedTheHostLoggedIn()
		{
			PelreRen.DataAccess.DataAccess server = Book.Connect();
			// The host name is new each run, so it cannot already have a session.
			string host = "HOST-" + Guid.NewGuid().ToString("N");
			Exception noLogin = Assert.Throws<Exception>(() => server.DataSetLoad(host, "AdminMaster", "select Number from AdminMaster"));
			Assert.Equal("您未登录或掉线", noLogin.Message);

			Assert.True(new PelreRen.DataAccessProxy.User().ServerLogin("admin", "", "admin", host, "10.6.0.1", Book.Name, false));
			try
			{
				Assert.Equal("admin", server.GetFieldValue(host, "select Number from AdminMaster where AutoID=100"));
			}
			finally
			{
				// Logging out in finally keeps the host session from outliving the test.
				new PelreRen.DataAccessProxy.User().ServerLogout(host);
			}
		}

		[Fact]
		public void AccountListHoldsTheBooksOfAccountXmlAndTheServer()
		{
			Book.Connect();
			PelreRen.DataAccessProxy.User proxy = new PelreRen.DataAccessProxy.User();
			// Loads the book list that the remark lookups below read. Other databases on the
			// server that are not listed as books give no remark.
			Assert.True(new PelreRen.DataAccess.User().ReadAccount());
			Assert.Equal("示例账套", proxy.GetDatabaseRemark(Book.Name));
			Assert.Null(proxy.GetDatabaseRemark("VelvotecSite"));
			Assert.Null(proxy.GetDatabaseRemark("master"));

			Assert.True(proxy.AddNewDatabaseName("Book2", "第二账套"));
			try
			{
				// The test expects a name with surrounding spaces to count as a duplicate of an
				// existing book.
				Assert.Throws<Exception>(() => proxy.AddNewDatabaseName(" Book2 ", "重复"));
				// While the test book exists, it must also appear in the copy under the Bak
				// folder.
				Assert.Contains("Book2", File.ReadAllText(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bak"), "Account.xml")));
			}
			finally
			{
				Assert.True(proxy.RemoveDatabaseName("Book2"));
			}
			Assert.DoesNotContain("Book2", File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "Account.xml"));
		}

		[Fact]
		public void RemotingSaveDropsDeletedChildRows()
		{
			Book.Connect();
			PelreRen.DataAccess.DataAccess server = new PelreRen.DataAccess.DataAccess();
			// Uses fixed ids 900001–900003 instead of identities, as the remoting saves expect.
			DataSet ds = RemotingQuote(900001);
			try
			{
				server.DataSetRemotingDirectSave(Book.Name, ds, "WI_TMS_PriceOrder");
				// AcceptChanges clears the inserted state, so the second save carries only the
				// deletion.
				ds.AcceptChanges();
				ds.Tables["WI_TMS_PriceList"].Rows.Find(900002).Delete();

				server.DataSetRemotingDirectSave(Book.Name, ds, "WI_TMS_PriceOrder");

				Assert.Equal(1, Count("WI_TMS_PriceList where Belong=900001"));
			}
			finally
			{
				da.ExecuteSQL("delete from WI_TMS_PriceList where Belong=900001;delete from WI_TMS_PriceOrder where AutoID=900001");
			}
		}

		[Fact]
		public void RemotingSaveWritesNumbersAndDatesWhateverTheCulture()
		{
			Book.Connect();
			PelreRen.DataAccess.DataAccess server = new PelreRen.DataAccess.DataAccess();
			DataSet ds = RemotingQuote(900011);
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// German formatting uses a decimal comma and a different date order, so the save must
			// not rely on the current culture's text format.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				server.DataSetRemotingDirectSave(Book.Name, ds, "WI_TMS_PriceOrder");

				Assert.Equal(12.5m, da.GetFieldValue("select Price1 from WI_TMS_PriceList where AutoID=900012"));
				Assert.Equal(new DateTime(2026, 3, 5, 14, 30, 0), da.GetFieldValue("select CreatDate from WI_TMS_PriceOrder where AutoID=900011"));
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
				da.ExecuteSQL("delete from WI_TMS_PriceList where Belong=900011;delete from WI_TMS_PriceOrder where AutoID=900011");
			}
		}

		/// <summary>
		/// 报价单 id 及两行明细 id+1, id+2 (自编主键, 如 DataSetRemoting*Save 的调用者)
		/// </summary>
		static DataSet RemotingQuote(int id)
		{
			// Builds the schema by hand with explicit keys and the same relation as LoadQuote, so
			// the cascading delete applies here too. It returns an order with id and lines id+1
			// and id+2, all still in the Added state.
			DataSet ds = new DataSet();
			DataTable order = ds.Tables.Add("WI_TMS_PriceOrder");
			order.Columns.Add("AutoID", typeof(int));
			order.Columns.Add("Client", typeof(int));
			order.Columns.Add("BillID", typeof(string));
			order.Columns.Add("CreatDate", typeof(DateTime));
			order.PrimaryKey = new DataColumn[] { order.Columns["AutoID"] };
			DataTable lines = ds.Tables.Add("WI_TMS_PriceList");
			lines.Columns.Add("AutoID", typeof(int));
			lines.Columns.Add("Belong", typeof(int));
			lines.Columns.Add("Number", typeof(string));
			lines.Columns.Add("Price1", typeof(decimal));
			lines.PrimaryKey = new DataColumn[] { lines.Columns["AutoID"] };
			ds.Relations.Add("OrderLines", order.Columns["AutoID"], lines.Columns["Belong"]);

			order.Rows.Add(id, 1, "R" + id, new DateTime(2026, 3, 5, 14, 30, 0));
			lines.Rows.Add(id + 1, id, "VT000001", 12.5m);
			lines.Rows.Add(id + 2, id, "VT000002", 7.25m);
			return ds;
		}
	}
}
