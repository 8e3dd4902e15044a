/*
 * Loads one goods record by numeric AutoID into a GoodsDetail, from either the product view or the
 * price list. Both public methods alias their columns to the same names, such as MainID and
 * Price3. That lets the single mapper GetDetail read either result by column name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PelreRen.Net.Data;
using PelreRen.Net.Forms.Class;

namespace PelreRen.Net.Forms.Manage
{
	/// <summary>
	/// 货物管理: 读取一条样品或价格库记录
	/// </summary>
	public class GoodsManage
	{
		/// <summary>
		/// 样品(View_Products, 按 AutoID)
		/// </summary>
		public GoodsDetail GetGoodsByID(string id)
		{
			// View_Products has no third price, so the query returns a literal 0 to keep the
			// column set that GetDetail reads.
			return GetDetail("select AutoID as MainID, FillID, Number, WareID, CnName, CnPack, CnUnit, Pack_l, Pack_w, Pack_h, PackLh, PackSl, PackMz, PackJz, PackTj, Price1, Price2, 0 as Price3 from View_Products where AutoID=@ID", id);
		}

		/// <summary>
		/// 价格库记录(WI_TMS_PriceList, 按 AutoID), MainID 为所属报价单
		/// </summary>
		public GoodsDetail GetPriceByID(string id)
		{
			return GetDetail("select Belong as MainID, FillID, Number, WareID, CnName, CnPack, CnUnit, Pack_l, Pack_w, Pack_h, PackLh, PackSl, PackMz, PackJz, PackTj, Price1, Price2, Price3 from WI_TMS_PriceList where AutoID=@ID", id);
		}

		private GoodsDetail GetDetail(string sql, string id)
		{
			DataTable dt = new DataTable();
			using (SqlDataAdapter da = new SqlDataAdapter(sql, ConfigDatabase.dbConn))
			{
				// The id text is converted to int before the query: non-numeric text throws
				// FormatException, and null becomes 0.
				da.SelectCommand.Parameters.Add("@ID", SqlDbType.Int).Value = Convert.ToInt32(id);
				da.Fill(dt);
			}
			// A match is assumed: when no row has that AutoID, Rows[0] throws instead of returning
			// null.
			DataRow dr = dt.Rows[0];
			GoodsDetail model = new GoodsDetail();
			model.MainID = Convert.ToString(dr["MainID"]);
			model.FillID = Convert.ToString(dr["FillID"]);
			model.Number = Convert.ToString(dr["Number"]);
			model.WareID = Convert.ToString(dr["WareID"]);
			model.CnName = Convert.ToString(dr["CnName"]);
			model.CnPack = Convert.ToString(dr["CnPack"]);
			model.CnUnit = Convert.ToString(dr["CnUnit"]);
			model.Pack_l = ToDecimal(dr["Pack_l"]);
			model.Pack_w = ToDecimal(dr["Pack_w"]);
			model.Pack_h = ToDecimal(dr["Pack_h"]);
			model.PackLh = ToDecimal(dr["PackLh"]);
			model.PackSl = ToDecimal(dr["PackSl"]);
			model.PackMz = ToDecimal(dr["PackMz"]);
			model.PackJz = ToDecimal(dr["PackJz"]);
			model.PackTj = ToDecimal(dr["PackTj"]);
			model.Price1 = ToDecimal(dr["Price1"]);
			model.Price2 = ToDecimal(dr["Price2"]);
			model.Price3 = ToDecimal(dr["Price3"]);
			return model;
		}

		private static decimal ToDecimal(object value)
		{
			// NULL numbers become 0, while NULL text fields above become "" through
			// Convert.ToString.
			return value == DBNull.Value ? 0 : Convert.ToDecimal(value);
		}
	}
}
