/*
 * Uploads a local file to a server URL with HTTP PUT and downloads a server file through the
 * Desktop MDI parent. The server address is prefilled from the configuration, and RemoteUrl joins
 * that text with the escaped remote file name. The upload runs synchronously with WebClient. The
 * download is handed to Desktop.httpDownload together with this form's progress bar and status
 * label. Both outcomes, and any exception message, end up in labelState.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Web_FileTest
{
    /// <summary>
    /// 上传下载：本地文件上传到文件服务器，服务器文件下载到本地
    /// </summary>
    public class FTPClientForm : FastForm
    {
        private TextEdit txtServer = new TextEdit();
        private TextEdit txtRemote = new TextEdit();
        private TextEdit txtLocal = new TextEdit();
        private SimpleButton btnBrowse = new SimpleButton();
        private SimpleButton btnUpload = new SimpleButton();
        private SimpleButton btnDownload = new SimpleButton();
        private ProgressBar progressBar = new ProgressBar();
        private LabelControl labelState = new LabelControl();

        public FTPClientForm()
        {
            this.Name = "FTPClientForm";
            this.Text = "上传下载";
            this.ClientSize = new Size(560, 200);
            AddRow(0, "服务器地址", txtServer);
            AddRow(1, "服务器文件", txtRemote);
            AddRow(2, "本地文件", txtLocal);
            // Prefills the server field with the configured "fileSite" value. The field stays
            // editable.
            txtServer.Text = PelreRen.Net.Data.ConfigDatabase.ReadXml("fileSite");
            AddButton(btnBrowse, "浏览...", 0, 2, btnBrowse_Click);
            AddButton(btnUpload, "上传", 0, 3, btnUpload_Click);
            AddButton(btnDownload, "下载", 1, 3, btnDownload_Click);
            progressBar.SetBounds(12, 130, 536, 15);
            labelState.Location = new Point(12, 155);
            this.Controls.Add(progressBar);
            this.Controls.Add(labelState);
        }

        /// <summary>
        /// Row n puts the label at y 15 + 30n and the editor at y 12 + 30n. Editors span x 90 to
        /// 430, before the button column at 440.
        /// </summary>
        private void AddRow(int row, string caption, Control edit)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            label.Location = new Point(12, 15 + row * 30);
            edit.SetBounds(90, 12 + row * 30, 340, 21);
            this.Controls.Add(label);
            this.Controls.Add(edit);
        }

        private void AddButton(SimpleButton button, string caption, int col, int row, EventHandler click)
        {
            // Row 3 sets buttons side by side at y 95, col 0 at x 90 and col 1 at x 200. Rows 0 to
            // 2 place one button at x 440, level with that editor row.
            button.Text = caption;
            //第 3 行为操作按钮
            if (row == 3)
                button.SetBounds(90 + col * 110, 95, 100, 25);
            else
                button.SetBounds(440, 10 + row * 30, 100, 25);
            button.Click += click;
            this.Controls.Add(button);
        }

        private string RemoteUrl
        {
            // The server text is used as is and only the remote name is escaped, so the server
            // text must end in its own separator. For example, "X/" and "a b.txt" give
            // "X/a%20b.txt", and a "/" inside the name becomes %2F.
            get { return txtServer.Text + Uri.EscapeDataString(txtRemote.Text); }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            txtLocal.Text = dialog.FileName;
            // Fills the remote name only when it is empty, so a name the user typed is kept.
            if (txtRemote.Text == "")
                txtRemote.Text = Path.GetFileName(dialog.FileName);
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Applies the same default before uploading. An empty local path leaves the name
            // empty, and the upload then fails into the catch.
            if (txtRemote.Text == "")
                txtRemote.Text = Path.GetFileName(txtLocal.Text);
            try
            {
                using (System.Net.WebClient client = new System.Net.WebClient())
                {
                    // Sends the file body with the PUT method and blocks until the server answers.
                    // Failures from the path or the network land in the catch below.
                    client.UploadFile(RemoteUrl, "PUT", txtLocal.Text);
                }
                labelState.Text = "上传完成：" + txtRemote.Text;
            }
            catch (Exception ex)
            {
                labelState.Text = "上传失败：" + ex.Message;
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // If the form has no MdiParent, the cast gives null and the next call throws,
                // which lands in the catch below.
                Desktop dk = (Desktop)this.MdiParent;
                dk.httpDownload(RemoteUrl, txtLocal.Text, progressBar, labelState);
                // Set as soon as httpDownload returns.
                labelState.Text = "下载完成：" + txtLocal.Text;
            }
            catch (Exception ex)
            {
                labelState.Text = "下载失败：" + ex.Message;
            }
        }
    }
}
