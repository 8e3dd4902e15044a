/*
 * A modal picker that lists up to 500 rows from either the goods view or the price list, filtered
 * by a keyword, with a leading checkbox column. Changing the source or pressing search reloads the
 * grid, and each rebind reapplies the column settings. On confirm, the checked AutoID values go
 * into Tag as a List<string> and the window title becomes "1" or "0". The caller tests that title
 * to tell a confirmed pick from a cancel and to know which table the IDs belong to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;
using PelreRen.Net.Data;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 选择商品：确定后 Text 为来源（1 价格库，其它为商品库），Tag 为所选编号 List&lt;string&gt;
    /// </summary>
    public class OptasQuote : FastForm
    {
        private ComboBox cmbSource;
        private TextBox txtKey;
        private DataGridView grid;

        public OptasQuote()
        {
            this.Name = "OptasQuote";
            this.Text = "选择商品";
            this.ClientSize = new Size(720, 460);
            this.StartPosition = FormStartPosition.CenterParent;

            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 36;
            this.cmbSource = new ComboBox();
            this.cmbSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSource.Items.AddRange(new object[] { "商品库", "价格库" });
            // This is set before the SelectedIndexChanged handler is attached, so the initial
            // choice does not trigger a load; the constructor loads once at its end.
            this.cmbSource.SelectedIndex = 0;
            this.cmbSource.SetBounds(8, 7, 100, 22);
            this.cmbSource.SelectedIndexChanged += delegate { LoadGoods(); };
            this.txtKey = new TextBox();
            this.txtKey.SetBounds(116, 7, 200, 22);
            SimpleButton search = new SimpleButton();
            search.Text = "搜索";
            search.SetBounds(324, 6, 70, 24);
            search.Click += delegate { LoadGoods(); };
            top.Controls.AddRange(new Control[] { this.cmbSource, this.txtKey, search });

            Panel foot = new Panel();
            foot.Dock = DockStyle.Bottom;
            foot.Height = 40;
            SimpleButton ok = new SimpleButton();
            ok.Text = "确定";
            ok.SetBounds(540, 8, 80, 26);
            ok.Click += new EventHandler(this.ok_Click);
            SimpleButton cancel = new SimpleButton();
            cancel.Text = "取消";
            cancel.SetBounds(628, 8, 80, 26);
            cancel.Click += delegate { this.Close(); };
            foot.Controls.AddRange(new Control[] { ok, cancel });

            this.grid = new DataGridView();
            this.grid.Dock = DockStyle.Fill;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.RowHeadersVisible = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Column flags are reapplied after every rebind because each LoadGoods call replaces
            // the DataSource with a new table and the grid regenerates its columns.
            this.grid.DataBindingComplete += delegate { SetColumns(); };

            this.Controls.Add(this.grid);
            this.Controls.Add(top);
            this.Controls.Add(foot);
            // Enter runs the search rather than confirming the selection.
            this.AcceptButton = search;
            LoadGoods();
        }

        /// <summary>
        /// 按来源和关键字（编号、货号、名称）列出商品
        /// </summary>
        private void LoadGoods()
        {
            string sql = this.cmbSource.SelectedIndex == 1
                ? "select top 500 AutoID, BillNo as 报价编号, Number as 编号, WareID as 货号, CnName as 名称, CnPack as 包装, Price1 as 厂价, Price2 as 报价 from WI_TMS_PriceList where Number like @Key or WareID like @Key or CnName like @Key order by AutoID desc"
                : "select top 500 AutoID, Number as 编号, WareID as 货号, CnName as 名称, CnPack as 包装, ClientName as 厂家, Price1 as 厂价, Price2 as 报价 from View_Products where Number like @Key or WareID like @Key or CnName like @Key order by Number";
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(sql, ConfigDatabase.dbConn))
            {
                // The keyword is wrapped in wildcards for a contains match on number, ware ID or
                // name. An empty box becomes "%%", which lists the first 500 rows in the query's
                // order.
                da.SelectCommand.Parameters.Add("@Key", SqlDbType.NVarChar).Value = "%" + this.txtKey.Text.Trim() + "%";
                da.Fill(dt);
            }
            // The checkbox column is added after Fill and moved first. Every row is set to false
            // so the (bool) cast in ok_Click never meets DBNull.
            dt.Columns.Add("选择", typeof(bool)).SetOrdinal(0);
            foreach (DataRow dr in dt.Rows)
                dr["选择"] = false;
            this.grid.DataSource = dt;
        }

        private void SetColumns()
        {
            foreach (DataGridViewColumn c in this.grid.Columns)
                c.ReadOnly = c.Name != "选择";
            this.grid.Columns["AutoID"].Visible = false;
            this.grid.Columns["选择"].FillWeight = 30;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so that a box just ticked is counted in the loop
            // below.
            this.grid.EndEdit();
            List<string> ids = new List<string>();
            foreach (DataRow dr in ((DataTable)this.grid.DataSource).Rows)
            {
                if ((bool)dr["选择"])
                    ids.Add(dr["AutoID"].ToString());
            }
            // With nothing checked the dialog stays open, and Tag and Text are left untouched.
            if (ids.Count == 0)
            {
                MessageBox.Show(this, "请选择商品", "选择商品", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.Tag = ids;
            // The title doubles as the result flag; a cancel leaves it at "选择商品".
            this.Text = this.cmbSource.SelectedIndex == 1 ? "1" : "0";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
