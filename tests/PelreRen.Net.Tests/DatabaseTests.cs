/*
 * Checks ConfigDatabase helpers against the database: empty results when no row matches, an
 * exception for bad SQL, and the compressed byte form of a query, which the program decompresses.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PelreRen.Net.Data;
using Velvotec.Net;
using Xunit;

namespace PelreRen.Net.Tests
{
	/// <summary>
	/// Needs the SQL Server replacement: bash stubs/SqlServer/start.sh
	/// </summary>
	public class DatabaseTests
	{
		[Fact]
		public void NoRowGivesEmptyStringsAndEmptyTable()
		{
			// A single-record read with no row returns one empty string per selected column, three
			// here.
			Assert.Equal(new string[] { "", "", "" }, ConfigDatabase.getSngRecordString("select AutoID, Number, Username from AdminMaster where Number='nobody'"));
			Assert.Equal(0, ConfigDatabase.fillDataSet("select AutoID from AdminMaster where Number='nobody'").Tables[0].Rows.Count);
		}

		[Fact]
		public void BadSqlThrows()
		{
			// A missing table is not swallowed; the error reaches the caller.
			Assert.ThrowsAny<Exception>(() => ConfigDatabase.fillDataSet("select * from NoSuchTable"));
		}

		[Fact]
		public void ExecSQLBytesReadBackByTheProgram()
		{
			// Configs.LoadData: GetExecSQLByte -> UnZipDataClass.DecompressionDataSet
			DataSet ds = UnZipDataClass.DecompressionDataSet(ConfigDatabase.GetExecSQLByte("select AutoID, Number from AdminMaster where Number='admin'"));
			// The test database is expected to hold the admin row with AutoID 100.
			Assert.Equal(100, ds.Tables[0].Rows[0]["AutoID"]);
			Assert.Equal("admin", ds.Tables[0].Rows[0]["Number"]);
		}
	}
}
