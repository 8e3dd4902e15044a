/*
 * Loads the newest 1000 products from the web service once, in the constructor. Searching only
 * changes the view's RowFilter, so newer products do not appear until the form is reopened.
 * Captions are set on the table columns by position and copied to the grid headers after binding.
 * Double-clicking a row opens SampleInfo for that row's AutoID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// 一点找样: 网站全部样品, 按编号/品名/厂家筛选, 双击查看样品
    /// </summary>
    public class SampleDown : FastForm
    {
        private DraneVex.WebClient myService = new DraneVex.WebClient();
        private DataView samples;
        private TextEdit keyword = new TextEdit();
        private DataGridView grid = new DataGridView();

        public SampleDown()
        {
            this.Name = "SampleDown";
            this.Text = "一点找样";
            samples = myService.fillDataSet("select top 1000 AutoID,Number,CnName,CnPack,Price1,ClientName,Chinese,SaveDate from View_Products order by AutoID desc").Tables[0].DefaultView;
            string[] captions = { "ID", "样品编号", "中文品名", "包装", "单价", "厂家", "分类", "录入日期" };
            // Captions are assigned by position, so their order must match the column order in the
            // SELECT.
            for (int i = 0; i < captions.Length; i++) samples.Table.Columns[i].Caption = captions[i];
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.DataSource = samples;
            grid.DataBindingComplete += delegate
            {
                // DataPropertyName maps each grid column back to its table column to pick up the
                // caption.
                foreach (DataGridViewColumn col in grid.Columns) col.HeaderText = samples.Table.Columns[col.DataPropertyName].Caption;
            };
            grid.CellDoubleClick += new DataGridViewCellEventHandler(grid_CellDoubleClick);
            FlowLayoutPanel bar = new FlowLayoutPanel();
            bar.Dock = DockStyle.Top;
            bar.Height = 32;
            LabelControl label = new LabelControl();
            label.Text = "关键字：";
            label.AutoSize = true;
            keyword.Width = 200;
            SimpleButton search = new SimpleButton();
            search.Text = "搜索(&S)";
            search.Click += new EventHandler(Search_Click);
            bar.Controls.AddRange(new Control[] { label, keyword, search });
            this.Controls.Add(grid);
            this.Controls.Add(bar);
        }

        /// <summary>
        /// 编号、品名、厂家含关键字的样品
        /// </summary>
        public void Search_Click(object sender, EventArgs e)
        {
            // Quotes are doubled, and [, * and % are wrapped in brackets so they match literally
            // inside LIKE. Example: 50% becomes 50[%].
            string key = keyword.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // An empty keyword clears the filter and shows all loaded rows.
            samples.RowFilter = key == "" ? "" : string.Format("Number like '%{0}%' or CnName like '%{0}%' or ClientName like '%{0}%'", key);
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The grid is bound to the same view, so a grid row index selects the matching
            // filtered row.
            new SampleInfo(samples[e.RowIndex]["AutoID"].ToString()).Show();
        }
    }
}
