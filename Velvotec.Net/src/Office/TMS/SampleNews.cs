/*
 * Edits one sample. The form is laid out from two field|caption strings, loads an existing row
 * from View_Products when given an id, and inserts or updates WI_TMS_Goods on save. The edits
 * dictionary, keyed by column name, ties layout, loading and saving together. InitializeComponent
 * fills it, LoadSample copies row values into it, and SaveData builds parameters from it. The
 * category is held in rootId and sortId, which come from the loaded row or the category dialog,
 * not from the read-only Chinese box. After a successful save, the goods list in
 * GoodsAdmin.samplenews is reloaded if it is still open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;
using PelreRen.Net.Data;
using Velvotec.Net.TMS;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 样品资料：新建或编辑一个样品（WI_TMS_Goods）
    /// </summary>
    public class SampleNews : FastForm
    {
        /// <summary>
        /// Null or empty means a new sample. SaveData sets it after the first insert, so later
        /// saves become updates.
        /// </summary>
        private string autoId;
        private string rootId, sortId;
        /// <summary>
        /// Holds the two memo boxes and the CnPack combo box alongside the text boxes. The MemoEdit
        /// and ComboBoxEdit instances are stored here as TextEdit.
        /// </summary>
        private Dictionary<string, TextEdit> edits = new Dictionary<string, TextEdit>();
        private LookUpEdit FillID;
        private SimpleButton SortSelect;
        private SimpleButton SaveSample;
        private SimpleButton ExitWindow;
        /// <summary>
        /// 字段|标题，前一部分为文本，NumFields 为数值
        /// </summary>
        private const string TextFields = "Number|样品编号|WareID|厂商货号|Chinese|样品分类|CnName|中文名称|EnName|英文名称|CnPack|样品包装|CnUnit|单位|Timber|材质";
        /// <summary>
        /// Entries alternate: name at even indexes, caption at odd ones, so adding a field needs
        /// both parts. Each name is read as a View_Products column in LoadSample and written as a
        /// WI_TMS_Goods column in SaveData.
        /// </summary>
        private const string NumFields = "PackLh|内盒|PackDs|打数|PackSl|总数量|PackCj|材积|Ware_l|样品长|Ware_w|样品宽|Ware_h|样品高|Pack_l|外箱长|Pack_w|外箱宽|Pack_h|外箱高|PackMz|毛重|PackJz|净重|PackTj|体积|Price1|出厂价|Price2|采购价";

        /// <summary>
        /// For a new sample, Number is prefilled from Configs().GoodsNumber() and stays editable
        /// until the first successful save.
        /// </summary>
        public SampleNews()
        {
            InitializeComponent();
            this.Text = "新建样品";
            edits["Number"].Text = new Configs().GoodsNumber();
        }

        /// <param name="productAutoId">View_Products.AutoID</param>
        public SampleNews(string productAutoId)
        {
            // Loading waits for the Load event, so the controls exist when LoadSample fills them
            // or closes the form.
            InitializeComponent();
            autoId = productAutoId;
            this.Load += delegate { LoadSample(); };
        }

        /// <summary>
        /// Lays out a four-column table. Cell index c puts its label in column (c%2)*2 and its box
        /// in the next column, on row c/2, so each row holds two pairs. For example, Number is cell
        /// 0 (row 0, columns 0-1) and WareID is cell 1 (row 0, columns 2-3). Chinese gets the
        /// category button in place of a label, and a manufacturer lookup is inserted right after
        /// CnUnit. The memo boxes start on a new even cell and span three columns. Finally, the
        /// CnPack text box is swapped in the same position for a combo box listing WY_MIS_SetupPack
        /// names. Both lookups query the database during construction.
        /// </summary>
        private void InitializeComponent()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 4;
            table.Padding = new Padding(6);
            string[] text = TextFields.Split('|');
            string[] num = NumFields.Split('|');
            int cell = 0;
            for (int i = 0; i < text.Length + num.Length; i += 2)
            {
                string[] arr = i < text.Length ? text : num;
                int j = i < text.Length ? i : i - text.Length;
                TextEdit edit = new TextEdit();
                edit.Name = arr[j];
                edit.Width = 180;
                edits[arr[j]] = edit;
                AddCell(table, ref cell, arr[j] == "Chinese" ? (Control)(this.SortSelect = new SimpleButton()) : NewLabel(arr[j + 1]), edit);
                if (arr[j] == "CnUnit")
                {
                    this.FillID = new LookUpEdit();
                    this.FillID.Width = 180;
                    AddCell(table, ref cell, NewLabel("厂商"), this.FillID);
                }
            }
            this.SortSelect.Text = "样品分类...";
            this.SortSelect.Click += new EventHandler(this.SortSelect_Click);
            edits["Chinese"].Properties.ReadOnly = true;
            foreach (string name in new string[] { "Explain|样品说明", "Remarks|备注" })
            {
                MemoEdit memo = new MemoEdit();
                memo.Name = name.Split('|')[0];
                memo.Width = 470;
                memo.Height = 50;
                edits[memo.Name] = memo;
                if (cell % 2 == 1) cell++;
                // 备注一行占去表格余下的高度: 标题靠上, 与输入框并排
                LabelControl label = NewLabel(name.Split('|')[1]);
                label.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                table.Controls.Add(label, 0, cell / 2);
                table.Controls.Add(memo, 1, cell / 2);
                table.SetColumnSpan(memo, 3);
                cell += 2;
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 36;
            this.ExitWindow = new SimpleButton();
            this.ExitWindow.Text = "关闭(&C)";
            this.ExitWindow.Click += delegate { this.Close(); };
            this.SaveSample = new SimpleButton();
            this.SaveSample.Text = "保存(&S)";
            this.SaveSample.Click += new EventHandler(this.SaveSample_Click);
            buttons.Controls.Add(this.ExitWindow);
            buttons.Controls.Add(this.SaveSample);
            this.Controls.Add(table);
            this.Controls.Add(buttons);
            this.ClientSize = new Size(620, 560);
            this.Name = "SampleNews";
            this.StartPosition = FormStartPosition.CenterScreen;

            this.FillID.Properties.DataSource = ConfigDatabase.fillDataSet("select ClientID,ClientName from WT_CRM_Client where ClientType='Factory' order by ClientID").Tables[0];
            this.FillID.Properties.ValueMember = "ClientID";
            this.FillID.Properties.DisplayMember = "ClientName";
            ComboBoxEdit pack = new ComboBoxEdit();
            DataTable dt = ConfigDatabase.fillDataSet("select Chinese from WY_MIS_SetupPack").Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                pack.Properties.Items.Add(dt.Rows[i]["Chinese"].ToString());
            }
            pack.Name = "CnPack";
            pack.Width = 180;
            TableLayoutPanelCellPosition pos = table.GetPositionFromControl(edits["CnPack"]);
            table.Controls.Remove(edits["CnPack"]);
            table.Controls.Add(pack, pos.Column, pos.Row);
            edits["CnPack"] = pack;
        }

        private static LabelControl NewLabel(string caption)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            return label;
        }

        /// <summary>
        /// Example: with cell = 5, the label goes to column 2 and the box to column 3, both on row
        /// 2. The cell counter then becomes 6.
        /// </summary>
        private static void AddCell(TableLayoutPanel table, ref int cell, Control label, Control edit)
        {
            table.Controls.Add(label, (cell % 2) * 2, cell / 2);
            table.Controls.Add(edit, (cell % 2) * 2 + 1, cell / 2);
            cell++;
        }

        /// <summary>
        /// 读取要编辑的样品
        /// </summary>
        private void LoadSample()
        {
            // A non-numeric id makes int.Parse throw out of the Load handler.
            DataTable dt = Query("select * from View_Products where AutoID=@AutoID", new SqlParameter("@AutoID", int.Parse(autoId)));
            // If the row no longer exists, the form closes instead of showing empty boxes.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("该样品已不存在！");
                this.Close();
                return;
            }
            DataRow dr = dt.Rows[0];
            foreach (KeyValuePair<string, TextEdit> kv in edits)
            {
                // Every key in edits must be a View_Products column, or the indexer throws. DBNull
                // becomes an empty string. Chinese is filled with the category text, for display
                // only.
                kv.Value.EditValue = dr[kv.Key] == DBNull.Value ? "" : dr[kv.Key].ToString();
            }
            // These two values, not the Chinese box, are what SaveData writes for the category.
            rootId = dr["RootID"].ToString();
            sortId = dr["SortID"].ToString();
            // A NULL FillID leaves the manufacturer unselected.
            FillID.EditValue = dr["FillID"] == DBNull.Value ? null : dr["FillID"].ToString();
            // Number is locked once the sample exists, because saves target the row by AutoID.
            edits["Number"].Properties.ReadOnly = true;
            this.Text = "编辑样品-" + dr["Number"];
        }

        /// <summary>
        /// 选择样品分类
        /// </summary>
        private void SortSelect_Click(object sender, EventArgs e)
        {
            DialogSort sort = new DialogSort();
            // Parameter must look like "root,sort", and only its first two parts are used. If the
            // dialog is cancelled or Parameter has no comma, the current category is kept.
            // Parameter2 is only the text shown in the box.
            if (sort.ShowDialog(this) == DialogResult.OK && sort.Parameter != null && sort.Parameter.Contains(","))
            {
                rootId = sort.Parameter.Split(',')[0];
                sortId = sort.Parameter.Split(',')[1];
                edits["Chinese"].Text = sort.Parameter2;
            }
        }

        private void SaveSample_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                MessageBox.Show("保存成功", "示例科技 提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 保存样品：新建时插入，编辑时按 AutoID 更新
        /// </summary>
        private bool SaveData()
        {
            // The number is trimmed before the length check. Anything under four characters,
            // including empty, stops the save.
            string number = edits["Number"].Text.Trim();
            if (number.Length < 4)
            {
                MessageBox.Show("请输入样品编号！");
                return false;
            }
            // sortId comes only from LoadSample or the category dialog, so a new sample cannot be
            // saved until a category is chosen.
            if (string.IsNullOrEmpty(sortId))
            {
                MessageBox.Show("请选择样品分类！");
                return false;
            }
            List<SqlParameter> prms = new List<SqlParameter>();
            string[] text = TextFields.Split('|');
            string[] num = NumFields.Split('|');
            // Every text field except Chinese becomes a string parameter. Number reuses the
            // trimmed value that was already checked.
            for (int i = 0; i < text.Length; i += 2)
            {
                if (text[i] != "Chinese")
                {
                    prms.Add(new SqlParameter("@" + text[i], text[i] == "Number" ? number : edits[text[i]].Text.Trim()));
                }
            }
            foreach (string name in new string[] { "Explain", "Remarks" })
            {
                // Memo text is sent as typed, without trimming.
                prms.Add(new SqlParameter("@" + name, edits[name].Text));
            }
            for (int i = 0; i < num.Length; i += 2)
            {
                // A blank box is saved as NULL. A non-blank value must parse as a decimal, or the
                // save stops. Example: "12.5" gives 12.5, "" gives DBNull, and "abc" in Ware_l
                // shows "样品长须为数字！".
                decimal d = 0;
                string s = edits[num[i]].Text.Trim();
                if (s.Length > 0 && !decimal.TryParse(s, out d))
                {
                    MessageBox.Show(num[i + 1] + "须为数字！");
                    return false;
                }
                SqlParameter p = new SqlParameter("@" + num[i], SqlDbType.Decimal);
                p.Value = s.Length > 0 ? (object)d : DBNull.Value;
                prms.Add(p);
            }
            // With no manufacturer selected, FillID is written as NULL.
            prms.Add(new SqlParameter("@FillID", FillID.EditValue == null ? (object)DBNull.Value : FillID.EditValue.ToString()));
            prms.Add(new SqlParameter("@RootID", rootId));
            prms.Add(new SqlParameter("@SortID", int.Parse(sortId)));
            prms.Add(new SqlParameter("@Today", DateTime.Today));
            // Column lists are built from the parameter names with the @ removed. For example,
            // @CnName adds "CnName," to fields, "@CnName," to values and "CnName=@CnName," to
            // sets. @Today is skipped because it fills the date columns explicitly. Those fixed
            // columns, appended after the lists, absorb the trailing comma.
            string fields = "";
            string values = "";
            string sets = "";
            foreach (SqlParameter p in prms)
            {
                if (p.ParameterName == "@Today") continue;
                fields += p.ParameterName.Substring(1) + ",";
                values += p.ParameterName + ",";
                sets += p.ParameterName.Substring(1) + "=" + p.ParameterName + ",";
            }
            try
            {
                // On insert, SaveDate and MendDate are both today and Save_Man is set. The new
                // AutoID is then read back by Number, so the next save on this form takes the
                // update path.
                if (string.IsNullOrEmpty(autoId))
                {
                    prms.Add(new SqlParameter("@Save_Man", LoginInfo.CurrentUser.UserName ?? ""));
                    Execute("insert into WI_TMS_Goods (" + fields + "SaveDate,MendDate,Save_Man) values (" + values + "@Today,@Today,@Save_Man)", prms);
                    autoId = Query("select AutoID from WI_TMS_Goods where Number=@Number", new SqlParameter("@Number", number)).Rows[0][0].ToString();
                    edits["Number"].Properties.ReadOnly = true;
                }
                else
                {
                    // @AutoID is added after the sets list is built, so it only appears in the
                    // WHERE clause. Only MendDate is refreshed; SaveDate and Save_Man are left as
                    // they were.
                    prms.Add(new SqlParameter("@AutoID", int.Parse(autoId)));
                    Execute("update WI_TMS_Goods set " + sets + "MendDate=@Today where AutoID=@AutoID", prms);
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show("保存失败！" + ex.Message, "示例科技 提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            this.Text = "编辑样品-" + number;
            // Refreshes the goods list form only while it still exists and has not been disposed.
            if (GoodsAdmin.samplenews != null && !GoodsAdmin.samplenews.IsDisposed)
            {
                GoodsAdmin.samplenews.LoadGoods("", 1);
            }
            return true;
        }

        /// <summary>
        /// The adapter opens and closes the connection itself.
        /// </summary>
        private static DataTable Query(string sql, params SqlParameter[] prms)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(sql, ConfigDatabase.dbConn))
            {
                da.SelectCommand.Parameters.AddRange(prms);
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Opens a fresh connection for each call and closes it when the using block ends.
        /// </summary>
        private static void Execute(string sql, List<SqlParameter> prms)
        {
            using (SqlConnection conn = new SqlConnection(ConfigDatabase.dbConn))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(prms.ToArray());
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
