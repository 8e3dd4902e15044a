/*
 * Shows a small dialog for choosing one of five report templates and a language, then builds and
 * previews the report for one price order. The order id is kept as a string and parsed only when
 * Preview is clicked. CreateReport opens a wait dialog and maps the template index to a report
 * class, passing that dialog to the report's constructor. If construction fails, it closes the
 * dialog and rethrows, and the click handler turns any failure into a warning box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastReports.UI;
using Velvotec.Net.Office.RPT;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 打印报价：选择报表模板和语言，预览该报价单
    /// </summary>
    public class PrintPrice : FastForm
    {
        /// <summary>
        /// Kept as received. int.Parse runs on every preview, so a non-numeric id becomes a
        /// FormatException that is shown in the warning box.
        /// </summary>
        private string priceOrderId;
        private ComboBox cmbTemplate;
        private ComboBox cmbLanguage;
        private SimpleButton btnPreview;

        /// <param name="priceOrderId">WI_TMS_PriceOrder.AutoID</param>
        public PrintPrice(string priceOrderId)
        {
            this.priceOrderId = priceOrderId;
            this.Name = "PrintPrice";
            this.Text = "打印报价";
            this.ClientSize = new Size(300, 130);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;

            LabelControl label1 = new LabelControl();
            label1.Text = "报表模板：";
            label1.Location = new Point(20, 22);
            this.cmbTemplate = new ComboBox();
            this.cmbTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            // The item order must match the switch in CreateReport: index 0 falls to the default
            // PriceTable, and indexes 1-4 are PriceForm1-4. The handler below disables the
            // language box at index 2 because PriceForm2 is built without a language argument.
            this.cmbTemplate.Items.AddRange(new object[] { "报价单", "PriceForm1", "PriceForm2", "PriceForm3", "PriceForm4" });
            this.cmbTemplate.SelectedIndex = 0;
            this.cmbTemplate.Location = new Point(100, 18);
            this.cmbTemplate.Width = 170;
            // PriceForm2 只有中文
            this.cmbTemplate.SelectedIndexChanged += delegate { this.cmbLanguage.Enabled = this.cmbTemplate.SelectedIndex != 2; };

            LabelControl label2 = new LabelControl();
            label2.Text = "报表语言：";
            label2.Location = new Point(20, 56);
            this.cmbLanguage = new ComboBox();
            this.cmbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLanguage.Items.AddRange(new object[] { "中文", "English" });
            // The selected index is passed straight through as the language: 0 is Chinese, and any
            // other value is English.
            this.cmbLanguage.SelectedIndex = 0;
            this.cmbLanguage.Location = new Point(100, 52);
            this.cmbLanguage.Width = 170;

            this.btnPreview = new SimpleButton();
            this.btnPreview.Text = "预览";
            this.btnPreview.Location = new Point(195, 90);
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            // Pressing Enter anywhere in the dialog runs the same preview as clicking the button.
            this.AcceptButton = this.btnPreview;

            this.Controls.AddRange(new Control[] { label1, this.cmbTemplate, label2, this.cmbLanguage, this.btnPreview });
        }

        /// <summary>
        /// 按模板和语言生成该报价单的报表（0 报价单，1-4 PriceForm1-4；语言 0 中文，其他 English）
        /// </summary>
        public static FastReport CreateReport(int template, int id, int lang)
        {
            // The wait dialog is created before the switch so each report constructor receives it.
            // On success this method leaves it open and hands it over with the report.
            WaitDialogForm wait = new WaitDialogForm("请等待......", "报表正在生成：", new Size(200, 50));
            try
            {
                // Any value other than 1-4, including 0 or a negative, produces PriceTable.
                switch (template)
                {
                    case 1: return new PriceForm1(wait, id, lang);
                    // PriceForm2 takes no language, so the lang argument is ignored for template
                    // 2.
                    case 2: return new PriceForm2(wait, id);
                    case 3: return new PriceForm3(wait, id, lang);
                    case 4: return new PriceForm4(wait, id, lang);
                    default: return new PriceTable(wait, id, lang);
                }
            }
            catch
            {
                // 报表在出错时不关闭等待窗口
                if (!wait.IsDisposed)
                    wait.Close();
                // The bare throw keeps the original exception and stack, which btnPreview_Click
                // then catches.
                throw;
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Example: choosing PriceForm3 (index 3) and English (index 1) calls
                // CreateReport(3, id, 1), which returns new PriceForm3(wait, id, 1).
                FastReport report = CreateReport(this.cmbTemplate.SelectedIndex, int.Parse(this.priceOrderId), this.cmbLanguage.SelectedIndex);
                report.ShowPreview();
            }
            catch (Exception ex)
            {
                // Parse errors and report errors both end here. The dialog stays open so the user
                // can pick a different choice.
                MessageBox.Show(this, ex.Message, "打印报价", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
