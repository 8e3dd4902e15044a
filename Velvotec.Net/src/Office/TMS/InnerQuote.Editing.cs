/*
 * Edits an inner-trade quote: goods rows are added to gridView1 from a picker dialog or a list of
 * sample numbers, each edited row's sell price and box total are recalculated, the focused row's
 * product details and photo are shown, and the header and rows are saved through
 * InnerManage.SaveBill. Goods are looked up by ID with GoodsManage and copied into new grid rows
 * by fillGoodsData. SaveData reads every grid row back into InnerDetail objects. SaveData also
 * sets the shared IsSave flag, which InnerQuote_FormClosing checks before it offers to save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using ElteRia.Win.FastBars;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastNavBar;
using ElteRia.Win.FastReports;
using ElteRia.Win.FastTab;
using ElteRia.Win.FastTreeList;

using PelreRen.Net.Data;
using PelreRen.Net.Forms.Class;
using PelreRen.Net.Forms.Manage;

namespace Velvotec.Net.Office.TMS {
    /// <summary>
    /// 0.2 创建内贸合同信息窗口
    /// </summary>
    public partial class InnerQuote : FastForm {

        /// <summary>
        /// 保存数据
        /// </summary>
        private bool SaveData(int flag) {
            // When the grid has no rows, nothing is checked or saved. The flag argument only
            // controls the success message: 0 shows it, and any other value (closing passes 1)
            // saves silently.
            if (gridView1.RowCount > 0) {
                InnerMaster value = new InnerMaster();
                value.BillID = textEdit1.Text;
                // A client must be chosen first; without one nothing is saved.
                if (textEdit12.EditValue == null) {
                    MessageBox.Show("请选择客户", "示例软件 提示您", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                value.Client = textEdit12.EditValue.ToString();
                // DateTime.Parse throws a FormatException if the date box text is not a parsable
                // date, so the save stops before anything is written; the same applies to
                // textEdit19 below.
                value.Orderda = DateTime.Parse(textEdit2.Text);
                // Each of these checks tests the same Tag. When it is set, the depot and person
                // fields become empty strings; otherwise they keep the values a new InnerMaster
                // starts with.
                if (textEdit1.Tag != null) {
                    value.IncomeDepot = "";
                }
                if (textEdit1.Tag != null) {
                    value.MarkID = "";
                }
                if (textEdit1.Tag != null) {
                    value.QualityPerson = "";
                }
                if (textEdit1.Tag != null) {
                    value.SatrapPerson = "";
                }
                if (textEdit1.Tag != null) {
                    value.TransactorPerson = "";
                }
                if (textEdit1.Tag != null) {
                    value.IncomeDepot = "";
                }
                if (textEdit1.Tag != null) {
                    value.DepotPerson = "";
                }
                value.BatchNo = textEdit1.Text;
                value.Remark = textEdit1.Text;
                value.Creator = textEdit18.Text;
                value.CreateDate = DateTime.Parse(textEdit19.Text);
                // Every save writes an empty Auditor and a CheckDate of 1900-01-01, whatever the
                // bill held before.
                value.Auditor = "";
                value.CheckDate = DateTime.Parse("1900-01-01");

                List<InnerDetail> listDetail = new List<InnerDetail>();
                InnerDetail modelDetail = new InnerDetail();
                for (int i = 0; i < gridView1.RowCount; i++) {
                    DataRowView dr = (DataRowView)gridView1.GetRow(i);
                    // Each pass creates a new InnerDetail, so every list entry is a separate
                    // object and not the same instance overwritten.
                    modelDetail = new InnerDetail();
                    // The text columns are trimmed copies of the cell text, so surrounding spaces
                    // typed in the grid are not saved.
                    modelDetail.FillID = dr["FillID"].ToString().Trim();
                    modelDetail.Number = dr["Number"].ToString().Trim();
                    modelDetail.WareID = dr["WareID"].ToString().Trim();
                    modelDetail.CnName = dr["CnName"].ToString().Trim();
                    modelDetail.CnPack = dr["CnPack"].ToString().Trim();
                    modelDetail.CnUnit = dr["CnUnit"].ToString().Trim();
                    // Each numeric column follows the same rule: blank text gives 0, and other
                    // text goes through decimal.Parse (" 12.5 " gives 12.5). Text such as "abc"
                    // throws, which stops the save before SaveBill runs.
                    if (dr["PackLh"].ToString().Trim() != "") {
                        modelDetail.PackLh = decimal.Parse(dr["PackLh"].ToString().Trim());
                    }
                    else {
                        modelDetail.PackLh = 0;
                    }
                    if (dr["PackSl"].ToString().Trim() != "") {
                        modelDetail.PackSl = decimal.Parse(dr["PackSl"].ToString().Trim());
                    }
                    else {
                        modelDetail.PackSl = 0;
                    }
                    if (dr["Pack_l"].ToString().Trim() != "") {
                        modelDetail.Pack_l = decimal.Parse(dr["Pack_l"].ToString().Trim());
                    }
                    else {
                        modelDetail.Pack_l = 0;
                    }
                    if (dr["Pack_w"].ToString().Trim() != "") {
                        modelDetail.Pack_w = decimal.Parse(dr["Pack_w"].ToString().Trim());
                    }
                    else {
                        modelDetail.Pack_w = 0;
                    }
                    if (dr["Pack_h"].ToString().Trim() != "") {
                        modelDetail.Pack_h = decimal.Parse(dr["Pack_h"].ToString().Trim());
                    }
                    else {
                        modelDetail.Pack_h = 0;
                    }
                    if (dr["PackMz"].ToString().Trim() != "") {
                        modelDetail.PackMz = decimal.Parse(dr["PackMz"].ToString().Trim());
                    }
                    else {
                        modelDetail.PackMz = 0;
                    }
                    if (dr["PackJz"].ToString().Trim() != "") {
                        modelDetail.PackJz = decimal.Parse(dr["PackJz"].ToString().Trim());
                    }
                    else {
                        modelDetail.PackJz = 0;
                    }
                    if (dr["PackTj"].ToString().Trim() != "") {
                        modelDetail.PackTj = decimal.Parse(dr["PackTj"].ToString().Trim());
                    }
                    else {
                        modelDetail.PackTj = 0;
                    }
                    if (dr["Price1"].ToString().Trim() != "") {
                        modelDetail.Price1 = decimal.Parse(dr["Price1"].ToString().Trim());
                    }
                    else {
                        modelDetail.Price1 = 0;
                    }
                    // The grid's sPrice is stored as Price2 and Profit as Price3, the reverse of
                    // how fillGoodsData loads Price2 and Price3 into those columns.
                    if (dr["sPrice"].ToString().Trim() != "") {
                        modelDetail.Price2 = decimal.Parse(dr["sPrice"].ToString().Trim());
                    }
                    else {
                        modelDetail.Price2 = 0;
                    }
                    if (dr["Profit"].ToString().Trim() != "") {
                        modelDetail.Price3 = decimal.Parse(dr["Profit"].ToString().Trim());
                    }
                    else {
                        modelDetail.Price3 = 0;
                    }
                    if (dr["BoxSum"].ToString().Trim() != "") {
                        modelDetail.BoxSum = decimal.Parse(dr["BoxSum"].ToString().Trim());
                    }
                    else {
                        modelDetail.BoxSum = 0;
                    }
                    if (dr["SumBox"].ToString().Trim() != "") {
                        modelDetail.SumBox = decimal.Parse(dr["SumBox"].ToString().Trim());
                    }
                    else {
                        modelDetail.SumBox = 0;
                    }
                    // Box_No is the 1-based row position at save time, so after a row is deleted
                    // the rows below it are renumbered (the third row becomes "2").
                    modelDetail.Box_No = (i + 1).ToString();
                    listDetail.Add(modelDetail);
                }
                InnerManage.SaveBill(value, listDetail);
                // IsSave is set only after SaveBill returns, so if SaveBill throws, the form still
                // counts as unsaved when it closes.
                IsSave = true;
                if (flag == 0) {
                    MessageBox.Show("保存成功");
                }
            }
            // Only a missing client returns false (the close is then cancelled); an empty grid
            // returns true without saving.
            return true;
        }

        private void PntQuote_ItemClick(object sender, ItemClickEventArgs e) {

        }

        /// <summary>
        /// 退出菜单
        /// </summary>
        private void ExitWindow_ItemClick(object sender, ItemClickEventArgs e) {
            // Closing raises InnerQuote_FormClosing, which may ask whether to save first.
            this.Close();
        }

        /// <summary>
        /// 检查数据
        /// </summary>
        private void CheckItem() {
            // Both checks only warn. The tab switch below happens even when currency or client is
            // missing.
            if (textEdit5.EditValue == null) {
                MessageBox.Show("请选择币别", "示例软件 提示您", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (textEdit12.EditValue == null) {
                MessageBox.Show("请选择客户", "示例软件 提示您", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }  
            fastTabControl2.SelectedTabPage = fastTabPage3;
        }

        /// <summary>
        /// 选择商品
        /// </summary>
        private void Flow1_Click(object sender, EventArgs e) {
            CheckItem();
        }

        /// <summary>
        /// 修改商品
        /// </summary>
        private void Flow2_Click(object sender, EventArgs e) {
            // After the dialog closes, its Text selects the lookup mode. If it still reads "选择商品",
            // nothing is added; otherwise the text goes through int.Parse, and 1 means price
            // lookups while any other number means goods lookups.
            OptasQuote OptasQuote = new OptasQuote();
            OptasQuote.ShowDialog();
            if (OptasQuote.Text != "选择商品") {
                fillGoodsData(int.Parse(OptasQuote.Text), OptasQuote);
            }
        }

        /// <summary>
        /// 快速报价：样品搜索中勾选的样品编号（"\r" 分隔）按商品库加入
        /// </summary>
        private void AddQuickQuoteGoods(string numbers) {
            // A null or empty list returns before any database work.
            if (string.IsNullOrEmpty(numbers)) return;
            List<string> ids = new List<string>();
            // One connection and one parameterized command serve every number; only the parameter
            // value changes in each pass of the loop.
            IDbConnection cn = (new ConfigDatabase()).CreateConnection();
            IDbCommand cm = cn.CreateCommand();
            cm.CommandText = "select AutoID from View_Products where Number=@number";
            IDbDataParameter p = cm.CreateParameter();
            p.ParameterName = "@number";
            cm.Parameters.Add(p);
            try {
                cn.Open();
                // The input "A\r\rB\r" yields "A" and "B" because empty entries are dropped. A
                // number with no matching product (null or DBNull result) is skipped without a
                // message, so ids can be shorter than the input.
                foreach (string number in numbers.Split(new char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries)) {
                    p.Value = number;
                    object id = cm.ExecuteScalar();
                    if (id != null && id != DBNull.Value) ids.Add(id.ToString());
                }
            } finally {
                // The connection is closed in finally, so it is released even if one query throws.
                cn.Close();
            }
            // This OptasQuote is never shown. It only carries the ids in Tag into fillGoodsData
            // with mode 0 (goods lookup), and the using block disposes it.
            using (OptasQuote picked = new OptasQuote()) {
                picked.Tag = ids;
                fillGoodsData(0, picked);
            }
        }

        private void fillGoodsData(int item, OptasQuote OptasQuote) {
            // A null Tag does nothing, not even the column fit or the Flow2 styling. A non-null
            // list with zero items adds no rows but still runs the fit and the styling.
            if (OptasQuote.Tag != null) {
                List<string> value = OptasQuote.Tag as List<string>;
                if (value.Count > 0) {
                    for (int i = 0; i < value.Count; i++) {
                        GoodsDetail model = new GoodsDetail();
                        switch(item){
                            case 1:     //跳转价格库
                                model = GoodsManage.GetPriceByID(value[i]);
                                break;
                            default :
                                model = GoodsManage.GetGoodsByID(value[i]);
                                break;
                        }
                        // AddNewRow focuses the new row, so each SetFocusedRowCellValue after it
                        // writes into that row and not into the row that had focus before.
                        gridView1.AddNewRow();
                        gridView1.SetFocusedRowCellValue(gridBelong, model.MainID);
                        gridView1.SetFocusedRowCellValue(gridFillID, model.FillID);
                        gridView1.SetFocusedRowCellValue(gridNumber, model.Number);
                        gridView1.SetFocusedRowCellValue(gridWareID, model.WareID);
                        gridView1.SetFocusedRowCellValue(gridCnName, model.CnName);
                        gridView1.SetFocusedRowCellValue(gridCnPack, model.CnPack);
                        gridView1.SetFocusedRowCellValue(gridCnUnit, model.CnUnit);
                        gridView1.SetFocusedRowCellValue(gridPack_l, model.Pack_l);
                        gridView1.SetFocusedRowCellValue(gridPack_w, model.Pack_w);
                        gridView1.SetFocusedRowCellValue(gridPack_h, model.Pack_h);
                        gridView1.SetFocusedRowCellValue(gridPackLh, model.PackLh);
                        gridView1.SetFocusedRowCellValue(gridPackSl, model.PackSl);
                        gridView1.SetFocusedRowCellValue(gridPackMz, model.PackMz);
                        gridView1.SetFocusedRowCellValue(gridPackJz, model.PackJz);
                        gridView1.SetFocusedRowCellValue(gridPackTj, model.PackTj);
                        gridView1.SetFocusedRowCellValue(gridPrice1, model.Price1);
                        gridView1.SetFocusedRowCellValue(gridsPrice, model.Price2);
                        gridView1.SetFocusedRowCellValue(gridProfit, model.Price3);
                        // Each added row starts with BoxSum 1; the other values come from the
                        // lookup.
                        gridView1.SetFocusedRowCellValue(gridBoxSum, 1);
                    }
                }
                // The column fit and the row commit run once, after the whole list has been added.
                gridView1.BestFitColumns();
                gridView1.UpdateCurrentRow();
                // Flow2 turns bold orange as a sign that goods were filled.
                Flow2.Font = new Font("Tahoma", 9, FontStyle.Bold);
                Flow2.ForeColor = Color.FromArgb(255, 128, 0);
            }
        }
        
        /// <summary>
        /// 删除商品
        /// </summary>
        private void Flow3_Click(object sender, EventArgs e) {
            // Only the rows selected in the grid are removed; nothing is saved until SaveData
            // runs.
            gridView1.DeleteSelectedRows();
        }

        /// <summary>
        /// 新增行
        /// </summary>
        private void Flow4_Click(object sender, EventArgs e) {
            // The new row starts blank. Its empty Number makes gridView1_FocusedRowChanged return
            // before it loads any product details.
            gridView1.AddNewRow();
        }

        private void Flow5_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// 计算价格体系
        /// </summary>
        private void gridView1_CellValueChanged(object sender, ElteRia.Win.FastGrid.Views.Base.CellValueChangedEventArgs e) {
            // Recalculation runs only for columns not in this list, such as gridPrice1,
            // gridProfit, gridPackSl and gridBoxSum. gridsPrice and gridSumBox are in the list, so
            // writing them below does not start the calculation again.
            if (e.Column.Name != "gridBelong" && e.Column.Name != "gridFillID" && e.Column.Name != "gridNumber" && e.Column.Name != "gridWareID"
                && e.Column.Name != "gridCnName" && e.Column.Name != "gridCnPack" && e.Column.Name != "gridCnUnit" && e.Column.Name != "gridPack_l"
                && e.Column.Name != "gridPack_w" && e.Column.Name != "gridPack_h" && e.Column.Name != "gridPackLh" && e.Column.Name != "gridPackMz"
                && e.Column.Name != "gridPackJz" && e.Column.Name != "gridPackTj" && e.Column.Name != "gridsPrice" && e.Column.Name != "gridSumBox"
                && e.Column.Name != "gridBarcode") {
                    decimal packSl = decimal.Zero;
                    decimal boxSum = decimal.Zero;
                    decimal profit = decimal.Zero;
                    decimal price1 = decimal.Zero;
                    // Blank cells count as 0. With Price1 blank, sPrice becomes 0 whatever Profit
                    // holds.
                    if (gridView1.GetFocusedRowCellValue("PackSl").ToString() != "") {
                        packSl = System.Convert.ToDecimal(gridView1.GetFocusedRowCellValue("PackSl").ToString());
                    }
                    if (gridView1.GetFocusedRowCellValue("BoxSum").ToString() != "") {
                        boxSum = System.Convert.ToDecimal(gridView1.GetFocusedRowCellValue("BoxSum").ToString());
                    }
                    if (gridView1.GetFocusedRowCellValue("Price1").ToString() != "") {
                        price1 = System.Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Price1").ToString());
                    }
                    if (gridView1.GetFocusedRowCellValue("Profit").ToString() != "") {
                        profit = System.Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Profit").ToString());
                    }
                    // For example, Price1 2.5 and Profit 1.3 give sPrice 3.25, and PackSl 24 with
                    // BoxSum 10 gives SumBox 240.
                    decimal sPrice = (price1 * profit);
                    decimal sumBox = (packSl * boxSum);
                    // Formatting with "0.0000" and parsing back rounds to four decimals, so
                    // 1.23456 becomes 1.2346.
                    sPrice = decimal.Parse(sPrice.ToString("0.0000"));
                    // sPrice goes to the focused row, while SumBox goes to the row named by the
                    // event's handle.
                    gridView1.SetFocusedRowCellValue(this.gridsPrice, sPrice);
                    gridView1.SetRowCellValue(e.RowHandle, gridSumBox, sumBox);
            }
        }

        /// <summary>
        /// 窗口卸载前询问保存
        /// </summary>
        private void InnerQuote_FormClosing(object sender, FormClosingEventArgs e) {
            // The prompt appears only when nothing has been saved and textEdit20 is blank. "No"
            // closes without saving. "Yes" saves silently, and the close is cancelled only when
            // SaveData returns false.
            if (!this.IsSave && textEdit20.Text.Trim()=="") {
                if (MessageBox.Show(this, "内贸合同数据尚未保存，是否保存后退出？", "示例软件 提示您", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    if (!SaveData(1)) {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// 显示图片
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, ElteRia.Win.FastGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // Negative handles are skipped, so no product lookup runs for them.
            if (e.FocusedRowHandle >= 0)
            {
                // The tab switches before the length check, so short numbers still bring
                // fastTabPage4 forward, but its fields stay unchanged.
                fastTabControl2.SelectedTabPage = fastTabPage4;
                string number = gridView1.GetRowCellValue(e.FocusedRowHandle, "Number").ToString();
                if (number.Length < 4) {
                    return;
                }
                // The folder name is the item number with its last four characters replaced by
                // zeros, e.g. "123456789" gives "123450000", so the photo is
                // "123450000/123456789.jpg" under downPicDir. Numbers shorter than four characters
                // (a blank new row) show no item details.
                dirPic = string.Format(@"{0}/{1}/{2}.jpg", ConfigDatabase.ReadXml("downPicDir"), number.Substring(0, number.Length - 4).PadRight(number.Length, '0'), number);
                // The number is put into the SQL text with single quotes doubled. The indexes
                // below follow the select list: 4 is Number, 20 is PackSl, 28 is Explain; columns
                // such as PackDs (19) and Price2 (26) are not shown.
                string[] product = ConfigDatabase.getSngRecordString(string.Format("select top 1 AutoID,RootID,SortID,FillID,Number,WareID,States,Ceased,CnName,EnName,CnPack,CnUnit,Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h,PackLh,PackDs,PackSl,PackMz,PackJz,PackTj,PackCj,Price1,Price2, Timber, Explain, Remarks from View_Products where Number = '{0}'", number.Replace("'", "''")));
                Number.Text = product[4];
                WareID.Text = product[5];
                CnName.Text = product[8];
                EnName.Text = product[9];
                CnPack.Text = product[10];
                CnUnit.Text = product[11];
                Ware_l.Text = product[12];
                Ware_w.Text = product[13];
                Ware_h.Text = product[14];
                Pack_l.Text = product[15];
                Pack_w.Text = product[16];
                Pack_h.Text = product[17];
                PackLh.Text = product[18];
                PackSl.Text = product[20];
                PackMz.Text = product[21];
                PackJz.Text = product[22];
                PackTj.Text = product[23];
                PackCj.Text = product[24];
                Price1.Text = product[25];
                // Price2 shows the grid's calculated sPrice and not the Price2 column from the
                // product view.
                Price2.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "sPrice").ToString();
                Explain.Text = product[28];
                Remarks.Text = product[29];
                // WaitOnLoad false makes the picture box load the image in the background without
                // blocking the form. A missing file makes it show its error image.
                pictureBox1.WaitOnLoad = false;
                pictureBox1.ImageLocation = string.Format(@"{0}", dirPic);
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
