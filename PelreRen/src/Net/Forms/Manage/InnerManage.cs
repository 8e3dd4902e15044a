/*
 * Reads and writes inner-trade contracts: a header row in WI_TMS_BillOrder keyed by BillID, and
 * detail rows in WI_TMS_BillList whose Belong holds the header's AutoID. Both readers go through
 * Fill, which binds the contract number as @BillID. SaveBill runs the header insert or update, the
 * removal of old details and the insert of each new detail on one connection and transaction. A
 * failure at any step therefore leaves the stored contract unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using PelreRen.Net.Data;
using PelreRen.Net.Forms.Class;

namespace PelreRen.Net.Forms.Manage
{
	/// <summary>
	/// 内贸合同: 主表 WI_TMS_BillOrder, 明细 WI_TMS_BillList(Belong = 主表 AutoID)
	/// </summary>
	public class InnerManage
	{
		/// <summary>
		/// 按合同编号读取主表
		/// </summary>
		public DataTable GetInnerQuoteBySQL(string key)
		{
			return Fill("select * from WI_TMS_BillOrder where BillID=@BillID", key);
		}

		/// <summary>
		/// 按合同编号读取明细, 字段同合同表格(Price2 为 sPrice, Price3 为 Profit)
		/// </summary>
		public DataTable GetInnerQuoteDetail(string key)
		{
			// Details are found through the header's AutoID, so an unknown BillID returns an empty
			// table that still has the listed columns.
			return Fill("select Belong, FillID, Number, WareID, CnName, CnPack, CnUnit, Pack_l, Pack_w, Pack_h, PackLh, PackSl, PackMz, PackJz, PackTj, Price1, Price2 as sPrice, Price3 as Profit, BoxSum, SumBox from WI_TMS_BillList where Belong=(select AutoID from WI_TMS_BillOrder where BillID=@BillID) order by AutoID", key);
		}

		/// <summary>
		/// 保存合同: 按 BillID 新增或修改主表, 明细全部替换, 一个事务
		/// </summary>
		public void SaveBill(InnerMaster master, List<InnerDetail> details)
		{
			using (SqlConnection conn = new SqlConnection(ConfigDatabase.dbConn))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();
				try
				{
					// One command carries every header parameter and is reused for the lookup, the
					// insert, the update and the re-lookup by changing only CommandText; a
					// statement ignores the parameters it does not name.
					SqlCommand cmd = new SqlCommand("", conn, tran);
					cmd.Parameters.Add("@BillID", SqlDbType.NVarChar).Value = master.BillID;
					AddText(cmd, "@Client", master.Client);
					AddText(cmd, "@IncomeDepot", master.IncomeDepot);
					AddText(cmd, "@MarkID", master.MarkID);
					AddText(cmd, "@QualityPerson", master.QualityPerson);
					AddText(cmd, "@SatrapPerson", master.SatrapPerson);
					AddText(cmd, "@TransactorPerson", master.TransactorPerson);
					AddText(cmd, "@DepotPerson", master.DepotPerson);
					AddText(cmd, "@BatchNo", master.BatchNo);
					AddText(cmd, "@Remark", master.Remark);
					AddText(cmd, "@Creator", master.Creator);
					AddText(cmd, "@Auditor", master.Auditor);
					// The dates go as SQL DateTime, so each must lie in that type's range; an
					// unset DateTime (year 1) is rejected when the command runs.
					cmd.Parameters.Add("@Orderda", SqlDbType.DateTime).Value = master.Orderda;
					cmd.Parameters.Add("@CreateDate", SqlDbType.DateTime).Value = master.CreateDate;
					cmd.Parameters.Add("@CheckDate", SqlDbType.DateTime).Value = master.CheckDate;

					cmd.CommandText = "select AutoID from WI_TMS_BillOrder where BillID=@BillID";
					// ExecuteScalar gives null only when no header has this BillID, and that case
					// chooses insert over update.
					object belong = cmd.ExecuteScalar();
					if (belong == null)
					{
						cmd.CommandText = "insert into WI_TMS_BillOrder (BillID, Client, IncomeDepot, MarkID, QualityPerson, SatrapPerson, TransactorPerson, DepotPerson, BatchNo, Remark, Creator, Auditor, Orderda, CreateDate, CheckDate) values (@BillID, @Client, @IncomeDepot, @MarkID, @QualityPerson, @SatrapPerson, @TransactorPerson, @DepotPerson, @BatchNo, @Remark, @Creator, @Auditor, @Orderda, @CreateDate, @CheckDate)";
						cmd.ExecuteNonQuery();
						// The new AutoID is read back by BillID after the insert because every
						// detail row needs it as Belong.
						cmd.CommandText = "select AutoID from WI_TMS_BillOrder where BillID=@BillID";
						belong = cmd.ExecuteScalar();
					}
					else
					{
						cmd.CommandText = "update WI_TMS_BillOrder set Client=@Client, IncomeDepot=@IncomeDepot, MarkID=@MarkID, QualityPerson=@QualityPerson, SatrapPerson=@SatrapPerson, TransactorPerson=@TransactorPerson, DepotPerson=@DepotPerson, BatchNo=@BatchNo, Remark=@Remark, Creator=@Creator, Auditor=@Auditor, Orderda=@Orderda, CreateDate=@CreateDate, CheckDate=@CheckDate where BillID=@BillID";
						cmd.ExecuteNonQuery();
					}

					// All old details are removed before the new list is written, so the saved
					// details are exactly the given list; an empty list leaves none.
					SqlCommand del = new SqlCommand("delete from WI_TMS_BillList where Belong=@Belong", conn, tran);
					del.Parameters.Add("@Belong", SqlDbType.Int).Value = belong;
					del.ExecuteNonQuery();

					foreach (InnerDetail d in details)
					{
						// A fresh command per detail keeps parameter names from clashing;
						// AddWithValue sends each decimal typed from its value.
						SqlCommand ins = new SqlCommand("insert into WI_TMS_BillList (Belong, FillID, Number, WareID, CnName, CnPack, CnUnit, Box_No, PackLh, PackSl, Pack_l, Pack_w, Pack_h, PackMz, PackJz, PackTj, Price1, Price2, Price3, BoxSum, SumBox) values (@Belong, @FillID, @Number, @WareID, @CnName, @CnPack, @CnUnit, @Box_No, @PackLh, @PackSl, @Pack_l, @Pack_w, @Pack_h, @PackMz, @PackJz, @PackTj, @Price1, @Price2, @Price3, @BoxSum, @SumBox)", conn, tran);
						ins.Parameters.Add("@Belong", SqlDbType.Int).Value = belong;
						AddText(ins, "@FillID", d.FillID);
						AddText(ins, "@Number", d.Number);
						AddText(ins, "@WareID", d.WareID);
						AddText(ins, "@CnName", d.CnName);
						AddText(ins, "@CnPack", d.CnPack);
						AddText(ins, "@CnUnit", d.CnUnit);
						AddText(ins, "@Box_No", d.Box_No);
						ins.Parameters.AddWithValue("@PackLh", d.PackLh);
						ins.Parameters.AddWithValue("@PackSl", d.PackSl);
						ins.Parameters.AddWithValue("@Pack_l", d.Pack_l);
						ins.Parameters.AddWithValue("@Pack_w", d.Pack_w);
						ins.Parameters.AddWithValue("@Pack_h", d.Pack_h);
						ins.Parameters.AddWithValue("@PackMz", d.PackMz);
						ins.Parameters.AddWithValue("@PackJz", d.PackJz);
						ins.Parameters.AddWithValue("@PackTj", d.PackTj);
						ins.Parameters.AddWithValue("@Price1", d.Price1);
						ins.Parameters.AddWithValue("@Price2", d.Price2);
						ins.Parameters.AddWithValue("@Price3", d.Price3);
						ins.Parameters.AddWithValue("@BoxSum", d.BoxSum);
						ins.Parameters.AddWithValue("@SumBox", d.SumBox);
						ins.ExecuteNonQuery();
					}
					tran.Commit();
				}
				catch
				{
					// Any exception, including a null details list, undoes the header change and
					// the deletion before being rethrown.
					tran.Rollback();
					throw;
				}
			}
		}

		private static void AddText(SqlCommand cmd, string name, string value)
		{
			// Null text is sent as DBNull because a parameter whose Value is null counts as not
			// supplied; empty text stays "".
			cmd.Parameters.Add(name, SqlDbType.NVarChar).Value = value == null ? (object)DBNull.Value : value;
		}

		/// <summary>
		/// No connection is opened here; the adapter opens and closes it around Fill.
		/// </summary>
		private static DataTable Fill(string sql, string billID)
		{
			DataTable dt = new DataTable();
			using (SqlDataAdapter da = new SqlDataAdapter(sql, ConfigDatabase.dbConn))
			{
				da.SelectCommand.Parameters.Add("@BillID", SqlDbType.NVarChar).Value = billID;
				da.Fill(dt);
			}
			return dt;
		}
	}
}
