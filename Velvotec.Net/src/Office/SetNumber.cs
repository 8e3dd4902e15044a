/*
 * Shows a dialog that asks for a sample-number prefix and saves it to the system information
 * table. As the user types, backspace passes through, Enter acts like the OK button, and any other
 * character that is not a letter or digit is dropped. OK rejects empty text, and Ok() then rejects
 * text longer than three characters after trimming, as well as anything the two Configs checks
 * flag. Otherwise it runs an UPDATE that sets RowID, sets DialogResult to OK and closes the form.
 * If the update throws, the form stays open and shows no message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office
{
    /// <summary>
    /// 设置编号
    /// </summary>
    public class SetNumber : FastForm
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private ElteRia.Win.FastEditors.LabelControl labelControl2;
        private ElteRia.Win.FastEditors.TextEdit NumID;
        private ElteRia.Win.FastEditors.LabelControl labelControl1;
        private ElteRia.Win.FastEditors.SimpleButton buOk;
        /// <summary> 
        /// 设计器需要用到的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetNumber));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl2 = new ElteRia.Win.FastEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buOk = new ElteRia.Win.FastEditors.SimpleButton();
            this.NumID = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl1 = new ElteRia.Win.FastEditors.LabelControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Location = new System.Drawing.Point(11, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 104);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Brown;
            this.labelControl2.Location = new System.Drawing.Point(69, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(240, 70);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "　　录入样品需要一个唯一的编号标识符，该\r\n标识符用于样品的编号前缀，标识符一但确定\r\n将不能更改，否则会引起数据操作错误。标识" +
                "\r\n符可以采用您公司名称简称的拼音字头缩写例\r\n如：华达用HD、美佳可以用MK。";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // buOk
            // 
            this.buOk.Location = new System.Drawing.Point(243, 138);
            this.buOk.Name = "buOk";
            this.buOk.Size = new System.Drawing.Size(75, 23);
            this.buOk.TabIndex = 9;
            this.buOk.Text = "确定(&S)";
            this.buOk.Click += new System.EventHandler(this.buOk_Click);
            // 
            // NumID
            // 
            this.NumID.Location = new System.Drawing.Point(113, 140);
            this.NumID.Name = "NumID";
            this.NumID.Size = new System.Drawing.Size(100, 21);
            this.NumID.TabIndex = 1;
            this.NumID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumID_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 143);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "请输入标识符：";
            // 
            // SetNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 187);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.NumID);
            this.Controls.Add(this.buOk);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetNumber";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置编号";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumID.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// 构造
        /// </summary>
        public SetNumber()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buOk_Click(object sender, EventArgs e)
        {
            // Only null or empty text is caught here, so text made only of spaces passes on to Ok.
            if (!string.IsNullOrEmpty(NumID.Text))
            {
                Ok();
            }
            else
            {
                MessageBox.Show("请输入标识符，需以字母开头！");
            }
        }

        /// <summary>
        /// 键入标识符文本框事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumID_KeyPress(object sender, KeyPressEventArgs e)
        {
            //E.KeyChar = (char)8 【"Back"】
            //e.KeyChar ='\r' 【'Enter'】
            if (e.KeyChar == ((char)8))  //按的是 "Back" 键
            {
                return;
            }
            else if (e.KeyChar == '\r')//按的是"Enter" 键
            {
                // Enter goes through the same empty-text check as a click. The return skips the
                // filter below, so Enter is not marked as handled.
                buOk_Click(sender, EventArgs.Empty);
                return;
            }
            TextEdit txt = (TextEdit)sender;
            // Spaces, punctuation and symbols are swallowed. IsLetterOrDigit still admits digits
            // and non-Latin letters, so Ok checks the text again.
            if (!char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }

        private void Ok()
        {
            // For example, " ab " trims to length 2 and passes, while "ABCD" has length 4 and is
            // rejected.
            if (NumID.Text.Trim().Length > 3)
            {
                MessageBox.Show("域名不能大于３位字母，请重新输入", "示例软件 W7", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int n;
            // If either Configs check reports a match, the save is blocked and the dialog stays
            // open.
            if (Configs.isNumberic(NumID.Text, out n) || Configs.splitNum(NumID.Text).Length > 0)
            {
                MessageBox.Show("标识符不能使用数字，需以字母开头！");
                return;
            }
            try
            {
                // With no WHERE clause, every row of WY_MIS_SystemInfo gets the new RowID.
                // Doubling single quotes keeps a quote typed into the text from ending the SQL
                // literal.
                PelreRen.Net.Data.ConfigDatabase.executeNonQuery(string.Format("Update WY_MIS_SystemInfo set RowID='{0}'", NumID.Text.Trim().Replace("'", "''")));

                // This is reached only if the update did not throw, so a caller using ShowDialog
                // sees OK only after a successful save.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch { }
        }
    }
}
