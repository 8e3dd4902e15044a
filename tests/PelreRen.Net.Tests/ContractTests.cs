/*
 * Saves an internal quote bill twice under one bill id against the database, then checks that the
 * second save replaced both the header's values and the whole set of detail lines. Master builds a
 * header and Line builds a detail row, and NewPrefix keeps bill ids apart between runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PelreRen.Net.Data;
using PelreRen.Net.Forms.Class;
using PelreRen.Net.Forms.Manage;
using Xunit;

namespace PelreRen.Net.Tests
{
	/// <summary>
	/// Needs the SQL Server replacement: bash stubs/SqlServer/start.sh
	/// </summary>
	public class ContractTests
	{
		private static InnerMaster Master(string billID, string remark)
		{
			// as InnerQuote.SaveData fills it for a new bill
			InnerMaster value = new InnerMaster();
			value.BillID = billID;
			// The client is the lowest AutoID in the client table.
			value.Client = ConfigDatabase.getSngRecordString("select min(AutoID) from WT_CRM_Client")[0];
			value.Orderda = DateTime.Parse("2026-03-05");
			value.BatchNo = billID;
			value.Remark = remark;
			value.Creator = billID;
			value.CreateDate = DateTime.Parse("2026-03-05");
			value.Auditor = "";
			value.CheckDate = DateTime.Parse("1900-01-01");
			return value;
		}

		private static InnerDetail Line(string number, decimal price1, int box)
		{
			InnerDetail d = new InnerDetail();
			d.FillID = "S01";
			d.Number = number;
			d.WareID = "W-" + number;
			d.CnName = "样品" + number;
			d.CnPack = "纸箱";
			d.CnUnit = "个";
			d.PackSl = 12;
			d.Pack_l = 40.5m;
			d.Price1 = price1;
			d.Price2 = price1 * 2;
			d.Price3 = 2;
			d.BoxSum = 1;
			d.SumBox = 12;
			d.Box_No = box.ToString();
			return d;
		}

		private static string NewPrefix()
		{
			// Ticks modulo 10^9 leave up to nine digits, so two runs clash only when their ticks
			// agree in those digits.
			return "PIT" + (DateTime.Now.Ticks % 1000000000).ToString() + "-26";
		}

		[Fact]
		public void SavingAgainKeepsTheBillAndReplacesItsLines()
		{
			string billID = NewPrefix() + "001";
			InnerManage manage = new InnerManage();
			manage.SaveBill(Master(billID, "first"), new List<InnerDetail> { Line("AB120001", 1.5m, 1), Line("AB120002", 3m, 2) });
			// The second save carries one line, and the test expects one header row holding only
			// that line.
			manage.SaveBill(Master(billID, "second"), new List<InnerDetail> { Line("AB120003", 5m, 1) });

			DataTable head = manage.GetInnerQuoteBySQL(billID);
			Assert.Equal(1, head.Rows.Count);
			Assert.Equal("second", head.Rows[0]["Remark"].ToString());
			DataTable lines = manage.GetInnerQuoteDetail(billID);
			Assert.Equal(1, lines.Rows.Count);
			Assert.Equal("AB120003", lines.Rows[0]["Number"].ToString());
		}
	}
}
