/*
 * Edits an outer-trade quote: a header (client, bill number, freight, container volume, exchange
 * rate, profit) over a grid of line items held in the lines DataTable. Lines come from the goods
 * table by number, from the price list when a saved quote is reopened, or through the OptasQuote
 * picker; AddLines appends all of them to the same table. Editing a cell recomputes the total
 * quantity from the box count. Saving writes the header and rewrites every line in one
 * transaction, after which priceOrderId holds the saved AutoID that later saves update and
 * printing requires.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;
using PelreRen.Net.Data;
using PelreRen.Net.Forms.Manage;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 外贸报价：新报价取 QuoteModel.AddsPriceParameters 中的样品编号，EditPriceParameters 为报价单 AutoID 时打开该报价。
    /// 保存为 WI_TMS_PriceOrder（TypeID 'QF-'，MarkID 'outer'）及其 WI_TMS_PriceList 明细。
    /// </summary>
    public class OuterQuote : FastForm
    {
        /// <summary>
        /// 明细列：与 WI_TMS_Goods、WI_TMS_PriceList 同名
        /// </summary>
        private const string LineFields = "FillID, Number, WareID, CnUnit, EnUnit, CnPack, EnPack, CnName, EnName, Ware_l, Ware_w, Ware_h, Pack_l, Pack_w, Pack_h, PackLh, PackDs, PackSl, PackMz, PackJz, PackTj, PackCj, Price1, Price2, BoxSum, SumBox, Explain, Remarks, ImageUrl";
        /// <summary>
        /// Captions are matched to grid columns by index, so this list must keep the same order and
        /// count as LineFields.
        /// </summary>
        private const string LineCaptions = "厂家|编号|货号|中文单位|英文单位|中文包装|英文包装|中文名称|英文名称|产品长|产品宽|产品高|外箱长|外箱宽|外箱高|内盒|打数|每箱数量|毛重|净重|体积|材积|厂价|报价|箱数|总数量|中文备注|英文备注|图片";
        /// <summary>
        /// Same column order as LineFields, but a line added from goods starts at one box, with its
        /// total equal to the per-box quantity.
        /// </summary>
        private const string GoodsFields = "FillID, Number, WareID, CnUnit, EnUnit, CnPack, EnPack, CnName, EnName, Ware_l, Ware_w, Ware_h, Pack_l, Pack_w, Pack_h, PackLh, PackDs, PackSl, PackMz, PackJz, PackTj, PackCj, Price1, Price2, 1 as BoxSum, PackSl as SumBox, Explain, Remarks, ImageUrl";

        /// <summary>
        /// 已保存的报价单 AutoID（null 为新报价）
        /// </summary>
        private string priceOrderId;
        /// <summary>
        /// 要选的客户 AutoID，窗口显示时选入（绑定在显示时重置选择）
        /// </summary>
        private object clientValue;
        private ComboBox cmbClient;
        private TextBox txtBillID, txtData1, txtData2, txtData3, txtData4;
        private DataGridView grid;
        private DataTable lines;

        /// <summary>
        /// The chained constructor builds the form first. An edit request then takes precedence
        /// over a list of new sample numbers.
        /// </summary>
        public OuterQuote() : this(null)
        {
            if (!string.IsNullOrEmpty(QuoteModel.EditPriceParameters))
            {
                LoadQuote(QuoteModel.EditPriceParameters);
            }
            else if (!string.IsNullOrEmpty(QuoteModel.AddsPriceParameters))
            {
                // Each non-empty piece between carriage returns is looked up by Number; a number
                // with no match adds no line.
                foreach (string number in QuoteModel.AddsPriceParameters.Split(new char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries))
                    AddLines("select " + GoodsFields + " from WI_TMS_Goods where Number=@Key", number);
            }
        }

        /// <param name="clientAutoId">WT_CRM_Client.AutoID，新报价的客户（null 不选）</param>
        public OuterQuote(string clientAutoId)
        {
            this.Name = "OuterQuote";
            this.Text = "外贸报价";
            this.ClientSize = new Size(900, 560);

            Panel head = new Panel();
            head.Dock = DockStyle.Top;
            head.Height = 100;
            this.cmbClient = new ComboBox();
            this.cmbClient.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbClient.DisplayMember = "ClientName";
            this.cmbClient.ValueMember = "AutoID";
            this.cmbClient.DataSource = ConfigDatabase.fillDataSet("select AutoID, ClientName from WT_CRM_Client where ClientType='Clients' order by ClientName").Tables[0];
            this.Load += delegate
            {
                // Clearing the selection first leaves no client chosen when none was requested.
                this.cmbClient.SelectedIndex = -1;
                if (this.clientValue != null)
                    this.cmbClient.SelectedValue = this.clientValue;
            };
            this.txtBillID = new TextBox();
            this.txtBillID.ReadOnly = true;
            this.txtBillID.Text = NewBillID();
            this.txtData1 = new TextBox();
            this.txtData2 = new TextBox();
            this.txtData3 = new TextBox();
            this.txtData4 = new TextBox();
            AddField(head, "客户", this.cmbClient, 0, 0);
            AddField(head, "报价编号", this.txtBillID, 1, 0);
            AddField(head, "运费", this.txtData1, 0, 1);
            AddField(head, "货柜体积", this.txtData2, 1, 1);
            AddField(head, "汇率", this.txtData3, 0, 2);
            AddField(head, "利润", this.txtData4, 1, 2);
            string[] captions = { "添加商品", "删除商品", "保存", "打印", "退出" };
            EventHandler[] clicks = { Add_Click, Delete_Click, Save_Click, Print_Click, delegate { this.Close(); } };
            for (int i = 0; i < captions.Length; i++)
            {
                SimpleButton b = new SimpleButton();
                b.Text = captions[i];
                // Three buttons per row, 95 px apart: indices 0–2 go on the first row, 3 and 4 on
                // the second.
                b.SetBounds(600 + (i % 3) * 95, 6 + (i / 3) * 32, 88, 26);
                b.Click += clicks[i];
                head.Controls.Add(b);
            }

            this.lines = new DataTable();
            foreach (string f in LineFields.Split(','))
            {
                string name = f.Trim();
                // Text-like names (Fill*, Cn*, En*, the identifiers, remarks and image) become
                // string columns. All others (sizes, weights, prices, counts) become decimal,
                // which the decimal casts in grid_CellEndEdit and SaveQuote rely on.
                bool text = name.StartsWith("Fill") || name == "Number" || name == "WareID" || name.StartsWith("Cn") || name.StartsWith("En") || name == "Explain" || name == "Remarks" || name == "ImageUrl";
                this.lines.Columns.Add(name, text ? typeof(string) : typeof(decimal));
            }
            this.grid = new DataGridView();
            this.grid.Dock = DockStyle.Fill;
            this.grid.AllowUserToAddRows = false;
            this.grid.DataSource = this.lines;
            this.grid.CellEndEdit += new DataGridViewCellEventHandler(this.grid_CellEndEdit);
            this.grid.DataBindingComplete += delegate
            {
                string[] heads = LineCaptions.Split('|');
                foreach (DataGridViewColumn c in this.grid.Columns)
                {
                    // Only the quoted price and the box count can be edited.
                    c.ReadOnly = c.Name != "Price2" && c.Name != "BoxSum";
                    c.HeaderText = heads[c.Index];
                }
            };
            this.Controls.Add(this.grid);
            this.Controls.Add(head);

            if (clientAutoId != null)
                this.clientValue = Convert.ToInt32(clientAutoId);
        }

        private static void AddField(Panel head, string caption, Control box, int col, int row)
        {
            Label label = new Label();
            label.Text = caption;
            // Fields sit in two columns 290 px apart and in rows 30 px apart; each label is placed
            // 4 px lower than its box.
            label.SetBounds(8 + col * 290, 10 + row * 30, 70, 22);
            box.SetBounds(80 + col * 290, 6 + row * 30, 200, 22);
            head.Controls.Add(label);
            head.Controls.Add(box);
        }

        /// <summary>
        /// 新报价编号：年月日(yyMMdd) + 当天序号三位
        /// </summary>
        private static string NewBillID()
        {
            string day = DateTime.Now.ToString("yyMMdd");
            using (SqlConnection conn = new SqlConnection(ConfigDatabase.dbConn))
            {
                SqlCommand cmd = new SqlCommand("select count(*) from WI_TMS_PriceOrder where TypeID='QF-' and BillID like @Day", conn);
                cmd.Parameters.Add("@Day", SqlDbType.NVarChar).Value = day + "%";
                conn.Open();
                // The number counts today's 'QF-' bills and adds one: with 4 already saved, the
                // suffix is "005". PadLeft only pads, so a 1000th bill gives a four-digit suffix.
                return day + (Convert.ToInt32(cmd.ExecuteScalar()) + 1).ToString().PadLeft(3, '0');
            }
        }

        /// <summary>
        /// lines has no primary key, so Fill appends every returned row, even one already in the
        /// grid. Returned columns are matched to table columns by name.
        /// </summary>
        private void AddLines(string sql, object key)
        {
            using (SqlDataAdapter da = new SqlDataAdapter(sql, ConfigDatabase.dbConn))
            {
                da.SelectCommand.Parameters.AddWithValue("@Key", key);
                da.Fill(this.lines);
            }
        }

        /// <summary>
        /// 打开已保存的报价（WI_TMS_PriceOrder.AutoID）
        /// </summary>
        private void LoadQuote(string id)
        {
            this.priceOrderId = id;
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter("select Client, BillID, Data_01, Data_03, Data_04, Data_05 from WI_TMS_PriceOrder where AutoID=@Key", ConfigDatabase.dbConn))
            {
                da.SelectCommand.Parameters.AddWithValue("@Key", Convert.ToInt32(id));
                da.Fill(dt);
            }
            DataRow dr = dt.Rows[0];
            this.clientValue = Convert.ToInt32(dr["Client"]);
            this.txtBillID.Text = dr["BillID"].ToString();
            this.txtData1.Text = dr["Data_01"].ToString();
            this.txtData2.Text = dr["Data_03"].ToString();
            this.txtData3.Text = dr["Data_04"].ToString();
            this.txtData4.Text = dr["Data_05"].ToString();
            this.Text = "外贸报价-" + this.txtBillID.Text;
            // Lines are read back in their saved Box_No order, which SaveQuote assigns from the
            // grid order.
            AddLines("select " + LineFields + " from WI_TMS_PriceList where Belong=@Key order by Box_No, AutoID", Convert.ToInt32(id));
        }

        private void Add_Click(object sender, EventArgs e)
        {
            OptasQuote optas = new OptasQuote();
            optas.ShowDialog();
            // The picker changes its title only on confirm, so an unchanged title means the user
            // cancelled or closed it.
            if (optas.Text == "选择商品")
                return;
            foreach (string id in (List<string>)optas.Tag)
            {
                // "1" means the IDs are price-list AutoIDs, copied as saved. Otherwise they are
                // goods AutoIDs, and each line starts with one box.
                if (optas.Text == "1")
                    AddLines("select " + LineFields + " from WI_TMS_PriceList where AutoID=@Key", Convert.ToInt32(id));
                else
                    AddLines("select " + GoodsFields + " from WI_TMS_Goods where AutoID=@Key", Convert.ToInt32(id));
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (this.grid.CurrentRow != null)
            {
                this.grid.Rows.RemoveAt(this.grid.CurrentRow.Index);
                // Removing a bound grid row deletes its DataRow, which stays in Rows marked
                // Deleted. AcceptChanges drops it so that Rows.Count and the value reads in
                // SaveQuote see only live lines.
                this.lines.AcceptChanges();
            }
        }

        /// <summary>
        /// 箱数改变后重算总数 = 每箱数量 × 箱数
        /// </summary>
        private void grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView row = (DataRowView)this.grid.Rows[e.RowIndex].DataBoundItem;
            // Runs after any cell edit: with PackSl 12 and BoxSum 3, SumBox becomes 36. If either
            // value is missing, SumBox is left as it is.
            if (row["PackSl"] != DBNull.Value && row["BoxSum"] != DBNull.Value)
                row["SumBox"] = (decimal)row["PackSl"] * (decimal)row["BoxSum"];
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit into lines before validation and saving.
            this.grid.EndEdit();
            if (this.cmbClient.SelectedValue == null)
            {
                MessageBox.Show(this, "请选择客户", "外贸报价", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (this.lines.Rows.Count == 0)
            {
                MessageBox.Show(this, "请添加商品", "外贸报价", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Any database error from SaveQuote propagates out of this handler; the success
            // message appears only after the commit.
            SaveQuote();
            this.Text = "外贸报价-" + this.txtBillID.Text;
            MessageBox.Show(this, "保存成功", "外贸报价");
        }

        /// <summary>
        /// 保存报价单及明细（明细全部替换），一个事务
        /// </summary>
        public void SaveQuote()
        {
            using (SqlConnection conn = new SqlConnection(ConfigDatabase.dbConn))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                // Kept so that a failed first save can restore null, letting the next attempt
                // insert again instead of updating an uncommitted id.
                string savedId = this.priceOrderId;
                try
                {
                    // One command carries the header parameters for either the insert or the
                    // update.
                    SqlCommand cmd = new SqlCommand("", conn, tran);
                    cmd.Parameters.AddWithValue("@Client", this.cmbClient.SelectedValue);
                    cmd.Parameters.AddWithValue("@BillID", this.txtBillID.Text);
                    cmd.Parameters.AddWithValue("@Data_01", this.txtData1.Text);
                    cmd.Parameters.AddWithValue("@Data_03", this.txtData2.Text);
                    cmd.Parameters.AddWithValue("@Data_04", this.txtData3.Text);
                    cmd.Parameters.AddWithValue("@Data_05", this.txtData4.Text);
                    cmd.Parameters.AddWithValue("@Operator", LoginInfo.CurrentUser.UserName ?? "");
                    if (this.priceOrderId == null)
                    {
                        cmd.CommandText = "insert into WI_TMS_PriceOrder (Client, BillID, TypeID, MarkID, CreatDate, Data_01, Data_02, Data_03, Data_04, Data_05, Operator) values (@Client, @BillID, 'QF-', 'outer', getdate(), @Data_01, '', @Data_03, @Data_04, @Data_05, @Operator)";
                        cmd.ExecuteNonQuery();
                        // The new AutoID is read back, inside the same transaction, as the largest
                        // one with this bill number.
                        cmd.CommandText = "select max(AutoID) from WI_TMS_PriceOrder where TypeID='QF-' and BillID=@BillID";
                        this.priceOrderId = Convert.ToString(cmd.ExecuteScalar());
                    }
                    else
                    {
                        // The bill number is not rewritten on update; it stays as first saved.
                        cmd.CommandText = "update WI_TMS_PriceOrder set Client=@Client, Data_01=@Data_01, Data_03=@Data_03, Data_04=@Data_04, Data_05=@Data_05 where AutoID=@Belong";
                        cmd.Parameters.AddWithValue("@Belong", Convert.ToInt32(this.priceOrderId));
                        cmd.ExecuteNonQuery();
                    }
                    // Lines are fully replaced: all saved lines for this quote are deleted, then
                    // the grid rows are reinserted.
                    SqlCommand del = new SqlCommand("delete from WI_TMS_PriceList where Belong=@Belong", conn, tran);
                    del.Parameters.AddWithValue("@Belong", Convert.ToInt32(this.priceOrderId));
                    del.ExecuteNonQuery();

                    string fields = LineFields + ", Price3, Belong, BillNo, Box_No, IsDele, IsSell, IsCase, Indate";
                    // Turns "FillID, Number, …" into "@FillID, @Number, …", giving one parameter
                    // per column in the same order.
                    string values = "@" + fields.Replace(" ", "").Replace(",", ", @");
                    for (int i = 0; i < this.lines.Rows.Count; i++)
                    {
                        DataRow dr = this.lines.Rows[i];
                        SqlCommand ins = new SqlCommand("insert into WI_TMS_PriceList (" + fields + ") values (" + values + ")", conn, tran);
                        foreach (DataColumn c in this.lines.Columns)
                            ins.Parameters.Add("@" + c.ColumnName, c.DataType == typeof(decimal) ? SqlDbType.Decimal : SqlDbType.NVarChar).Value = dr[c];
                        // 利润率 = 报价 / 厂价: 内贸合同从价格库取这一行时, 售价 = 厂价 × 利润率
                        decimal price1 = dr["Price1"] == DBNull.Value ? 0 : (decimal)dr["Price1"];
                        // For example, a factory price of 10 and a quote of 12.5 give 1.25. A zero
                        // or missing factory price, or a missing quote, gives 0.
                        ins.Parameters.AddWithValue("@Price3", price1 == 0 || dr["Price2"] == DBNull.Value ? 0 : (decimal)dr["Price2"] / price1);
                        ins.Parameters.AddWithValue("@Belong", Convert.ToInt32(this.priceOrderId));
                        ins.Parameters.AddWithValue("@BillNo", "QF-" + this.txtBillID.Text);
                        // Box_No records the grid position counting from 1, which LoadQuote uses
                        // to restore the order.
                        ins.Parameters.AddWithValue("@Box_No", i + 1);
                        ins.Parameters.AddWithValue("@IsDele", false);
                        ins.Parameters.AddWithValue("@IsSell", true);
                        ins.Parameters.AddWithValue("@IsCase", false);
                        ins.Parameters.AddWithValue("@Indate", DateTime.Now);
                        ins.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
                catch
                {
                    // The rollback undoes the header and all lines together, and the rethrow
                    // passes the error to the caller.
                    tran.Rollback();
                    this.priceOrderId = savedId;
                    throw;
                }
            }
        }

        private void Print_Click(object sender, EventArgs e)
        {
            // Printing works from the saved record, so a quote must have an AutoID first.
            if (this.priceOrderId == null)
            {
                MessageBox.Show(this, "请先保存报价", "外贸报价", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            new PrintPrice(this.priceOrderId).Show();
        }
    }
}
