/*
 * Shows every column in Fields for one WI_TMS_Goods row fetched from the web service and saves
 * them through the WY_UpdateGoods stored procedure. Fields and Captions are parallel arrays: index
 * i gives both the column or parameter name and its label. Entries from FirstNumber onward are
 * numeric. Save builds a Hashtable of @name values, serializes it and sends it. An error string
 * comes back by ref.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;
using PelreRen.Net.Data;

namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// 网站样品资料（管理）: 站点样品(WI_TMS_Goods)的查看与保存, 保存经存储过程 WY_UpdateGoods
    /// </summary>
    public class SampleNews : FastForm
    {
        // WY_UpdateGoods 的参数(同名字段); 自 PackLh 起为数值
        private static readonly string[] Fields = { "Number", "WareID", "RootID", "SortID", "CnName", "EnName", "CnUnit", "EnUnit", "CnPack", "EnPack", "Explain", "Remarks", "Attesta", "ImageUrl",
            "PackLh", "PackSl", "PackMz", "PackJz", "Ware_l", "Ware_w", "Ware_h", "PackDs", "Pack_l", "Pack_w", "Pack_h", "PackTj", "PackCj", "Price1" };
        /// <summary>
        /// Must match Fields in length and order. Otherwise labels shift, or Captions[i] throws for
        /// the extra fields.
        /// </summary>
        private static readonly string[] Captions = { "样品编号", "货号", "根类", "分类ID", "中文品名", "英文品名", "中文单位", "英文单位", "中文包装", "英文包装", "说明", "备注", "认证", "图片",
            "内盒", "装箱数", "毛重", "净重", "产品长", "产品宽", "产品高", "箱数", "外箱长", "外箱宽", "外箱高", "体积", "材积", "单价" };
        /// <summary>
        /// Index of PackLh in Fields; the 14 entries before it are sent as text.
        /// </summary>
        private const int FirstNumber = 14;

        private DraneVex.WebClient myService = new DraneVex.WebClient();
        /// <summary>
        /// Null means a new sample. After the first successful save it becomes an empty string, so
        /// later saves send IsNewGoods 0.
        /// </summary>
        private string autoId;
        private TextEdit[] edits = new TextEdit[Fields.Length];
        private PictureBox picture = new PictureBox();

        public SampleNews()
        {
            this.Name = "Web_SampleNews";
            this.Text = "样品资料";
            this.Size = new Size(760, 560);
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 4;
            table.AutoScroll = true;
            // Controls added without positions flow through the four columns, two label and box
            // pairs per row. The 28 fields fill 14 rows, and the save button follows them.
            for (int i = 0; i < Fields.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Text = Captions[i] + "：";
                label.AutoSize = true;
                edits[i] = new TextEdit();
                edits[i].Name = Fields[i];
                edits[i].Width = 200;
                table.Controls.Add(label);
                table.Controls.Add(edits[i]);
            }
            SimpleButton save = new SimpleButton();
            save.Text = "保存(&S)";
            save.Click += new EventHandler(Save_Click);
            table.Controls.Add(save);
            picture.Dock = DockStyle.Right;
            picture.Width = 240;
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            this.Controls.Add(table);
            this.Controls.Add(picture);
        }

        /// <param name="autoId">View_Products.AutoID</param>
        public SampleNews(string autoId)
            : this()
        {
            this.autoId = autoId;
            // A non-numeric id makes int.Parse throw out of the constructor.
            DataTable dt = myService.fillDataSet("select * from WI_TMS_Goods where AutoID=@AutoID", new SqlParameter("@AutoID", int.Parse(autoId))).Tables[0];
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("没有找到该样品！", "示例软件 提示您", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The form stays open with empty boxes, and autoId is still set.
                return;
            }
            for (int i = 0; i < Fields.Length; i++)
            {
                // Convert.ToString turns DBNull into an empty string.
                edits[i].Text = Convert.ToString(dt.Rows[0][Fields[i]]).Trim();
            }
            edits[0].Properties.ReadOnly = true;
            string number = edits[0].Text;
            if (number.Length >= 4)
            {
                picture.WaitOnLoad = false;
                // The image URL is the ClientSite setting, then a folder, then the number plus
                // .jpg. The folder is the number with its last four characters replaced by zeros.
                // Example: AB123456 gives folder AB120000 and file AB123456.jpg. A four-character
                // number gives folder 0000.
                picture.LoadAsync(string.Format("{0}/loadimg/{1}/{2}.jpg", ConfigurationManager.AppSettings["ClientSite"], number.Substring(0, number.Length - 4).PadRight(number.Length, '0'), number));
            }
        }

        /// <summary>
        /// 保存到站点: 新样品(无 AutoID)按编号新增, 否则按编号更新
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (edits[0].Text.Trim().Length < 4)
            {
                MessageBox.Show("请输入样品编号(至少4位)！", "示例软件 提示您", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Hashtable hash = new Hashtable();
            for (int i = 0; i < Fields.Length; i++)
            {
                string text = edits[i].Text.Trim();
                decimal value;
                // Text fields are sent trimmed. A blank numeric box is sent as 0, not left out.
                if (i < FirstNumber)
                    hash.Add("@" + Fields[i], text);
                else if (!decimal.TryParse(text == "" ? "0" : text, out value))
                {
                    MessageBox.Show(Captions[i] + "不是数字！", "示例软件 提示您", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (Fields[i] == "PackLh" || Fields[i] == "PackSl")
                    hash.Add("@" + Fields[i], (int)value);
                else
                    hash.Add("@" + Fields[i], value);
            }
            hash.Add("@MendDate", DateTime.Now);
            // 1 only for a form opened without an id that has not yet been saved successfully.
            hash.Add("@IsNewGoods", autoId == null ? 1 : 0);
            string err = "";
            // The returned data is not used; success is judged only by err being empty. On error
            // the state is left unchanged, so the save can be retried.
            myService.GetDataSetByte_SP(ref err, "WY_UpdateGoods", DataSetCompression.SerializeData(hash));
            if (err != "")
            {
                MessageBox.Show(err, "示例软件 提示您", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Marks the sample as existing, and the number is locked so later saves target the
            // same number.
            autoId = autoId ?? "";
            edits[0].Properties.ReadOnly = true;
            MessageBox.Show("样品保存成功！", "示例软件 提示您", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
