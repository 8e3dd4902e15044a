using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace SqlServer.Tests
{
	/// <summary>
	/// The T-SQL the program writes, run through System.Data.SqlClient on the SQL Server replacement
	/// (start it first: bash stubs/SqlServer/start.sh). Rows live in a scratch table made here.
	/// </summary>
	public class TSqlTests : IClassFixture<TSqlTests.Scratch>
	{
		public const string ConnectionString = "Data Source=127.0.0.1,14330;Initial catalog=Velvotec;User ID=sa;Password=Velvotec2026;Persist Security Info=True;Pooling=true;";

		public class Scratch : IDisposable
		{
			public Scratch()
			{
				Exec("drop table if exists T_Scratch; create table T_Scratch (AutoID int identity(1,1) primary key, BillID nvarchar(20), Name nvarchar(50), Explain nvarchar(255), Ware_l decimal(18,4), AskDate datetime)");
				Exec("insert into T_Scratch (BillID, Name, Explain, Ware_l, AskDate) values ('PIadmin-26039', N'100% 棉', NULL, 12.5, '2026-03-05 10:20:30')");
				Exec("insert into T_Scratch (BillID, Name, Explain, Ware_l, AskDate) values ('PIadmin-26041', N'纸箱', N'说明', 21, '2026-12-01')");
				Exec("insert into T_Scratch (BillID, Name, Explain, Ware_l, AskDate) values ('PIadmin-26040', 'box_a', NULL, 120, '2025-01-31')");
			}

			public void Dispose() { Exec("drop table T_Scratch"); }
		}

		static int Exec(string sql)
		{
			using (SqlConnection cn = new SqlConnection(ConnectionString))
			{
				cn.Open();
				return new SqlCommand(sql, cn).ExecuteNonQuery();
			}
		}

		static DataTable Load(string sql)
		{
			DataTable dt = new DataTable();
			new SqlDataAdapter(sql, ConnectionString).Fill(dt);
			return dt;
		}

		static object Scalar(string sql)
		{
			using (SqlConnection cn = new SqlConnection(ConnectionString))
			{
				cn.Open();
				return new SqlCommand(sql, cn).ExecuteScalar();
			}
		}

		[Fact]
		public void SeedClientsComeBackWithTheirTypes()
		{
			DataTable dt = Load("select AutoID,ClientID,ClientName from WT_CRM_Client where ClientType='Clients' order by ClientName");
			Assert.True(dt.Rows.Count > 0);
			Assert.Equal(typeof(int), dt.Columns["AutoID"].DataType);
			Assert.Equal("ClientName", dt.Columns[2].ColumnName);
			Assert.Equal(dt.Rows.Count, Load("select AutoID from WT_CRM_Client where ClientType='clients'").Rows.Count);
		}

		[Fact]
		public void PlusJoinsStringsAndNullMakesNull()
		{
			DataTable dt = Load("select BillID + '/' + Name as Full, Name + Explain as Both from T_Scratch where BillID='PIadmin-26041'");
			Assert.Equal("PIadmin-26041/纸箱", dt.Rows[0]["Full"]);
			Assert.Equal("纸箱说明", dt.Rows[0]["Both"]);
			Assert.Equal(DBNull.Value, Scalar("select Name + Explain from T_Scratch where BillID='PIadmin-26039'"));
		}

		[Fact]
		public void TopLimitsTheOrderedBlockAndSubquery()
		{
			DataTable dt = Load("select " + " top 2 BillID from T_Scratch where 1=1 order by BillID desc");
			Assert.Equal(2, dt.Rows.Count);
			Assert.Equal("PIadmin-26041", dt.Rows[0][0]);
			Assert.Equal("PIadmin-26040", Scalar("select BillID from T_Scratch where AutoID = (select top (1) AutoID from T_Scratch order by Ware_l desc)"));
		}

		[Fact]
		public void IsNullTakesTheTypeOfItsFirstArgument()
		{
			DataTable dt = Load("select ISNULL([Explain], 0.0000) AS [Explain], ISNULL([Ware_l], 0) AS [Ware_l], ISNULL([AskDate], '1900-01-01 00:00:00') AS [AskDate] from [T_Scratch] order by [BillID]");
			Assert.Equal("0.0000", dt.Rows[0]["Explain"]);
			Assert.Equal(typeof(decimal), dt.Columns["Ware_l"].DataType);
			Assert.Equal(new DateTime(2026, 3, 5, 10, 20, 30), dt.Rows[0]["AskDate"]);
		}

		[Fact]
		public void ConvertStyle111GivesYearMonthDay()
		{
			Assert.Equal("2026/03/05".PadRight(30), Scalar("select CONVERT(char, AskDate, 111) from T_Scratch where BillID='PIadmin-26039'"));
			DataTable dt = Load("select BillID from T_Scratch where RIGHT(LEFT(REPLACE(CONVERT(char, AskDate, 111), '/', '-'), 7), 2) = '12'");
			Assert.Single(dt.Rows);
			Assert.Equal(2, Load("select BillID from T_Scratch where left(REPLACE(CONVERT(char, AskDate, 111), '/', '-'),4) = '2026'").Rows.Count);
		}

		[Fact]
		public void EmptyStringComparedWithADateIsTheEarliestDate()
		{
			// SearchForm's 高级搜索 with no start date: "SaveDate >= ''"; a text column keeps comparing with ''
			Assert.Equal(3, Convert.ToInt32(Scalar("select count(*) from T_Scratch where AskDate >= '' and Name <> ''")));
		}

		[Fact]
		public void LikeTakesBracketedWildcardsLiterallyAndMatchesNumbersAsText()
		{
			Assert.Equal("PIadmin-26039", Scalar("select BillID from T_Scratch where Name like N'%[%]%'"));
			Assert.Equal("PIadmin-26040", Scalar("select BillID from T_Scratch where Name like 'BOX[_]%'"));
			Assert.Equal(2, Load("select BillID from T_Scratch where Ware_l like '12%'").Rows.Count);
		}

		[Fact]
		public void RightOfNumberTextPlusOneIsTheNextNumber()
		{
			object next = Scalar("select max(Right(BillID,3)+1) from T_Scratch where BillID like 'PIadmin-26%'");
			Assert.IsType<int>(next);
			Assert.Equal(42, next);
		}

		[Fact]
		public void PagingProcedureReturnsPageAndAllThreeOutputs()
		{
			SqlParameter[] p = {
				new SqlParameter("@tblName", "T_Scratch"), new SqlParameter("@fieldKey", "AutoID"), new SqlParameter("@fieldNameShow", "AutoID,BillID,Ware_l"),
				new SqlParameter("@pageSize", SqlDbType.Int) { Value = 1 }, new SqlParameter("@pageCurrentSize", SqlDbType.Int) { Value = 2 },
				new SqlParameter("@fieldOrder", "BillID"), new SqlParameter("@Order", SqlDbType.Bit) { Value = false },
				new SqlParameter("@fieldWhere", SqlDbType.NVarChar, 1000) { Value = " and Ware_l like '1%' " },
				new SqlParameter("@fieldDistinct", SqlDbType.Bit) { Value = false },
				new SqlParameter("@pageCount", SqlDbType.Int, 4) { Direction = ParameterDirection.Output },
				new SqlParameter("@Counts", SqlDbType.Int, 4) { Direction = ParameterDirection.Output },
				new SqlParameter("@strSql", SqlDbType.NVarChar, 1000) { Direction = ParameterDirection.Output } };
			DataSet ds = new DataSet();
			using (SqlConnection cn = new SqlConnection(ConnectionString))
			{
				SqlCommand cmd = new SqlCommand("WY_Pagination", cn) { CommandType = CommandType.StoredProcedure };
				cmd.Parameters.AddRange(p);
				new SqlDataAdapter(cmd).Fill(ds);
			}
			Assert.Equal("PIadmin-26040", ds.Tables[0].Rows[0]["BillID"]);
			Assert.Single(ds.Tables[0].Rows);
			Assert.Equal(2, p[10].Value);
			Assert.Equal(2, p[9].Value);
			Assert.Contains("order by BillID", (string)p[11].Value);
		}

		[Fact]
		public void ErrorsArriveAsSqlExceptionsWithServerNumbers()
		{
			Assert.Equal(208, Assert.Throws<SqlException>(() => Scalar("select * from T_NoSuchTable")).Number);
			Assert.Equal(2627, Assert.Throws<SqlException>(() => Exec("insert into T_Scratch (AutoID, BillID) values (1, 'x')")).Number);
			Assert.Equal(18456, Assert.Throws<SqlException>(() => new SqlConnection(ConnectionString.Replace("Velvotec2026", "wrong")).Open()).Number);
		}

		[Fact]
		public void RolledBackTransactionLeavesNoRows()
		{
			using (SqlConnection cn = new SqlConnection(ConnectionString))
			{
				cn.Open();
				SqlTransaction tx = cn.BeginTransaction(IsolationLevel.Serializable);
				Assert.Equal(2, new SqlCommand("insert into T_Scratch (BillID) values ('TX1'); insert into T_Scratch (BillID) values ('TX2')", cn, tx).ExecuteNonQuery());
				tx.Rollback();
				Assert.Equal(0, new SqlCommand("select count(*) from T_Scratch where BillID like 'TX%'", cn).ExecuteScalar());
			}
		}

		[Fact]
		public void CommandBuilderSavesAndDetectsConcurrentChange()
		{
			SqlDataAdapter da = new SqlDataAdapter("select * from T_Scratch where BillID like 'CB%'", ConnectionString);
			SqlCommandBuilder cb = new SqlCommandBuilder(da);
			DataTable dt = new DataTable();
			da.Fill(dt);
			DataRow row = dt.NewRow();
			row["BillID"] = "CB1";
			row["Ware_l"] = 3m;
			dt.Rows.Add(row);
			Assert.Equal(1, da.Update(dt));
			dt.Clear();
			da.Fill(dt);
			dt.Rows[0]["Name"] = "改";
			Exec("update T_Scratch set Ware_l = 4 where BillID = 'CB1'");
			Assert.Throws<DBConcurrencyException>(() => da.Update(dt));
		}
	}
}
