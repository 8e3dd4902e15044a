/*
 * Builds, on first use, the insert and update commands for WI_TMS_PriceList from the 58 names in
 * columns. Parameter names are positional: column i is @pi in both commands, and @p58 is the
 * AutoID key. Each column i also gets @p(59+2i) as an is-null flag and @p(60+2i) as its original
 * value for the update's concurrency check.
 */
using System.Data.SqlClient;
using System.Text;

namespace Velvotec.Net.Office.RPT.DataSet1TableAdapters {
    /// <summary>
    /// The adapter part: InsertCommand holds one parameter per column (0-57), UpdateCommand the same
    /// 58, then Original_AutoID (58) and an IsNull/Original pair per column (59-175).
    /// </summary>
    public partial class WI_TMS_PriceListTableAdapter {
        private static readonly string[] columns = {
            "IsDele", "IsSell", "IsCase", "BillNo", "FillID", "Number",
            "WareID", "CnUnit", "EnUnit", "CnPack", "EnPack", "CnName",
            "EnName", "Ware_l", "Ware_w", "Ware_h", "Pack_l", "Pack_w",
            "Pack_h", "PackLh", "PackDs", "PackSl", "PackMz", "PackJz",
            "PackTj", "PackCj", "BoxSum", "SumBox", "Price1", "Price2",
            "Price3", "Price4", "Price5", "Price6", "Profit", "Belong",
            "Box_No", "Payday", "Jhdate", "Indate", "Ckdate", "Barcode",
            "Explain", "Remarks", "Akdesire", "Spdesire", "Ckdesire", "Ckresult",
            "Opnotion", "Feedback", "ImageUrl", "Custom_1", "Custom_2", "Endboxup",
            "Notboxup", "SendGoods", "SendState", "Goodstime" };

        private SqlDataAdapter _adapter;

        /// <summary>
        /// The first read calls InitAdapter; later reads return the same adapter and connection.
        /// </summary>
        protected internal SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        private void InitAdapter() {
            SqlConnection connection = new SqlConnection(PelreRen.Net.Data.ConfigDatabase.dbConn);
            StringBuilder names = new StringBuilder();
            StringBuilder values = new StringBuilder();
            StringBuilder sets = new StringBuilder();
            // The key uses @p58, which equals columns.Length, so adding a name would make a column
            // parameter collide with the key.
            StringBuilder where = new StringBuilder("[AutoID] = @p58");
            SqlCommand insert = new SqlCommand("", connection);
            SqlCommand update = new SqlCommand("", connection);
            for (int i = 0; i < columns.Length; i++) {
                string sep = i == 0 ? "" : ", ";
                names.Append(sep + "[" + columns[i] + "]");
                values.Append(sep + "@p" + i);
                sets.Append(sep + "[" + columns[i] + "] = @p" + i);
                insert.Parameters.Add(new SqlParameter("@p" + i, null));
                update.Parameters.Add(new SqlParameter("@p" + i, null));
            }
            update.Parameters.Add(new SqlParameter("@p58", null));
            for (int i = 0; i < columns.Length; i++) {
                // For IsDele (i 0) n is 59, giving @p59 and @p60; for Goodstime (i 57) n is 173,
                // giving @p173 and @p174.
                int n = 59 + 2 * i;
                where.Append(" AND ((@p" + n + " = 1 AND [" + columns[i] + "] IS NULL) OR ([" + columns[i] + "] = @p" + (n + 1) + "))");
                update.Parameters.Add(new SqlParameter("@p" + n, null));
                update.Parameters.Add(new SqlParameter("@p" + (n + 1), null));
            }
            insert.CommandText = "INSERT INTO [WI_TMS_PriceList] (" + names + ") VALUES (" + values + ")";
            // A row is updated only if every column still equals its original value, or is NULL
            // with its flag set to 1; otherwise no row matches.
            update.CommandText = "UPDATE [WI_TMS_PriceList] SET " + sets + " WHERE (" + where + ")";
            this._adapter = new SqlDataAdapter();
            this._adapter.InsertCommand = insert;
            this._adapter.UpdateCommand = update;
        }
    }
}
