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
		public void SeededAdminPassesTheLoginCheck()
		{
			// the SQL of UserManage.CheckRegUser for "admin|123456"
			string mark = Security.Encrypt(ConfigDatabase.executeScale("select max(AutoID) from AdminMaster where Number='admin' or Username='admin'") + "123456", 32, "md5", "*", 0);
			object count = ConfigDatabase.executeScale(String.Format("select count(*) from AdminMaster where (Number='{0}' or Username='{0}') and Password='{1}' and MarkID='{2}'", "admin", "123456", mark));
			Assert.Equal(1, Convert.ToInt32(count));
		}

		[Fact]
		public void FillDataSetAndFirstRowStrings()
		{
			DataTable dt = ConfigDatabase.fillDataSet("select AutoID, Number, Username from AdminMaster where Number='admin'").Tables[0];
			Assert.Equal(1, dt.Rows.Count);
			Assert.Equal(100, dt.Rows[0]["AutoID"]);
			Assert.Equal(new string[] { "100", "admin", "admin" }, ConfigDatabase.getSngRecordString("select AutoID, Number, Username from AdminMaster where Number='admin'"));
		}

		[Fact]
		public void NoRowGivesEmptyStringsAndEmptyTable()
		{
			Assert.Equal(new string[] { "", "", "" }, ConfigDatabase.getSngRecordString("select AutoID, Number, Username from AdminMaster where Number='nobody'"));
			Assert.Equal(0, ConfigDatabase.fillDataSet("select AutoID from AdminMaster where Number='nobody'").Tables[0].Rows.Count);
		}

		[Fact]
		public void BadSqlThrows()
		{
			Assert.ThrowsAny<Exception>(() => ConfigDatabase.fillDataSet("select * from NoSuchTable"));
		}

		[Fact]
		public void ConnectionReadsTheAdminRoles()
		{
			// UserManage.CheckUserRole
			IDbConnection cn = new ConfigDatabase().CreateConnection();
			IDbCommand cm = cn.CreateCommand();
			cm.CommandText = "Select RoleID From MasterGroup Where UserID = 100";
			cn.Open();
			try
			{
				Assert.Equal("1", Convert.ToString(cm.ExecuteScalar()));
			}
			finally
			{
				cn.Close();
			}
		}

		[Fact]
		public void ExecSQLBytesReadBackByTheProgram()
		{
			// Configs.LoadData: GetExecSQLByte -> UnZipDataClass.DecompressionDataSet
			DataSet ds = UnZipDataClass.DecompressionDataSet(ConfigDatabase.GetExecSQLByte("select AutoID, Number from AdminMaster where Number='admin'"));
			Assert.Equal(100, ds.Tables[0].Rows[0]["AutoID"]);
			Assert.Equal("admin", ds.Tables[0].Rows[0]["Number"]);
		}
	}
}
