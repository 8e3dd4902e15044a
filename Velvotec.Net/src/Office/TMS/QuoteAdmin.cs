/*
 * Lists price quotes and domestic contracts on two tabs and opens a double-clicked row in the
 * matching editor. The mine flag is fixed by the constructor and decides whether both queries get
 * a user filter. Fill always binds @User, so one helper serves both queries whether or not the SQL
 * uses it. Both lists are reloaded whenever the form is activated. The row key reaches the editor
 * through the static QuoteModel.EditPriceParameters, which is set before the editor is constructed
 * and cleared right after Show. Anything that reads it later sees null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;
using PelreRen.Net.Data;
using PelreRen.Net.Forms.Manage;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 我的报价：当前用户的报价单（View_PriceList，TypeID 'QF-'）和内贸合同（WI_TMS_BillOrder），
    /// 双击经 QuoteModel.EditPriceParameters 打开：报价单在 OuterQuote，合同在 InnerQuote
    /// </summary>
    public class QuoteAdmin : FastForm
    {
        /// <summary>
        /// 只列当前用户的（业务员 / 制单人）
        /// </summary>
        private bool mine;
        private DataGridView gridQuote;
        private DataGridView gridBill;

        /// <summary>
        /// This public constructor lists only the current user's records. QuotePrice calls the
        /// protected constructor with false instead. Name and Text are assigned here, after the
        /// list has already loaded.
        /// </summary>
        public QuoteAdmin() : this(true)
        {
            this.Name = "QuoteAdmin";
            this.Text = "我的报价";
        }

        protected QuoteAdmin(bool mine)
        {
            this.mine = mine;
            this.ClientSize = new System.Drawing.Size(800, 500);
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            // Tabs appear in call order, so quotes come first and contracts second.
            this.gridQuote = NewGrid(tabs, "报价单");
            this.gridBill = NewGrid(tabs, "内贸合同");
            // RowIndex is -1 for the header row, so header double-clicks are ignored. The hidden
            // AutoID column still holds Belong, which is the key passed to OuterQuote.
            this.gridQuote.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) OpenQuote(this.gridQuote.Rows[e.RowIndex].Cells["AutoID"].Value.ToString()); };
            // The contract number, not an id, is the key handed to InnerQuote.
            this.gridBill.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) OpenBill(this.gridBill.Rows[e.RowIndex].Cells["合同编号"].Value.ToString()); };
            this.Controls.Add(tabs);
            // 回到本窗口时重新读取，列出刚保存的报价和合同
            this.Activated += delegate { LoadList(); };
            LoadList();
        }

        /// <summary>
        /// Each call appends a new tab page containing a read-only grid filled to the page, and
        /// returns that grid.
        /// </summary>
        private static DataGridView NewGrid(TabControl tabs, string caption)
        {
            TabPage page = new TabPage(caption);
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            page.Controls.Add(grid);
            tabs.TabPages.Add(page);
            return grid;
        }

        public void LoadList()
        {
            // The Chinese column aliases become the grid headers and are looked up by name in
            // LoadList and in the double-click handlers, so renaming an alias means renaming it
            // there too. A MarkID of 'inner' shows 内销; anything else, including NULL, shows 外销.
            // The quote number is TypeID followed by BillID.
            this.gridQuote.DataSource = Fill("select Belong as AutoID, case when MarkID='inner' then '内销' else '外销' end as 类型, InDate as 报价日期, TypeID+BillID as 报价编号, ClientName as 客户名称, Operator as 业务员 from View_PriceList where TypeID='QF-'" + (this.mine ? " and Operator=@User" : "") + " order by Belong desc");
            // The left join keeps contracts whose client is not found; their client name is empty.
            // The client AutoID is cast to varchar to compare with o.Client. This query has no
            // other condition, so the user filter starts with "where".
            this.gridBill.DataSource = Fill("select o.BillID as 合同编号, c.ClientName as 客户名称, o.Orderda as 签订日期, o.Creator as 制单人, o.Auditor as 审核人 from WI_TMS_BillOrder o left join WT_CRM_Client c on cast(c.AutoID as varchar(20)) = o.Client" + (this.mine ? " where o.Creator=@User" : "") + " order by o.AutoID desc");
            // The AutoID column is hidden from view but its value is still read on double-click.
            this.gridQuote.Columns["AutoID"].Visible = false;
            this.gridQuote.Columns["报价日期"].DefaultCellStyle.Format = "yyyy-MM-dd";
            this.gridBill.Columns["签订日期"].DefaultCellStyle.Format = "yyyy-MM-dd";
        }

        private static DataTable Fill(string sql)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(sql, ConfigDatabase.dbConn))
            {
                da.SelectCommand.Parameters.Add("@User", SqlDbType.NVarChar).Value = LoginInfo.CurrentUser.UserName ?? "";
                da.Fill(dt);
            }
            return dt;
        }

        /// <param name="priceOrderId">WI_TMS_PriceOrder.AutoID</param>
        private void OpenQuote(string priceOrderId)
        {
            // The key is set before OuterQuote is constructed. The finally block clears it even if
            // construction or Show throws, so a stale key never reaches the next editor.
            QuoteModel.EditPriceParameters = priceOrderId;
            try
            {
                ShowChild(new OuterQuote());
            }
            finally
            {
                QuoteModel.EditPriceParameters = null;
            }
        }

        /// <param name="billId">合同编号 WI_TMS_BillOrder.BillID</param>
        private void OpenBill(string billId)
        {
            // Same handoff as OpenQuote, but the value is a contract number, read by InnerQuote.
            QuoteModel.EditPriceParameters = billId;
            try
            {
                ShowChild(new InnerQuote());
            }
            finally
            {
                QuoteModel.EditPriceParameters = null;
            }
        }

        /// <summary>
        /// The child shares this form's MDI parent. When this form has none, MdiParent is null and
        /// the child opens as an ordinary top-level window.
        /// </summary>
        private void ShowChild(Form form)
        {
            form.MdiParent = this.MdiParent;
            form.Show();
        }
    }
}
