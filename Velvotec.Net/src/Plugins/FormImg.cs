/*
 * Applies a text watermark, an image watermark or a thumbnail to a picture chosen on disk, and
 * previews the result. The Open button fills the source path and proposes a save path next to it.
 * Each action then reads from txtSource, writes to txtSave, and calls ShowImage on the new file.
 * Every image is read through LoadImage, which copies the file into memory so the file on disk is
 * not held open. The position combo serves both watermarks: the text watermark passes the combo's
 * text, while the image watermark maps the combo's index through signStatus.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Plugins
{
    /// <summary>
    /// 图片处理：文字水印、图片水印、缩略图
    /// </summary>
    public class FormImg : FastForm
    {
        private TextEdit txtSource = new TextEdit();
        private TextEdit txtSave = new TextEdit();
        private TextEdit txtMark = new TextEdit();
        private TextEdit txtSign = new TextEdit();
        private ComboBox cboPosition = new ComboBox();
        private PictureBox picView = new PictureBox();
        private SimpleButton btnOpen = new SimpleButton();
        private SimpleButton btnMark = new SimpleButton();
        private SimpleButton btnSign = new SimpleButton();
        private SimpleButton btnThumb = new SimpleButton();
        //图片水印的位置，与文字水印的位置同序
        private static readonly int[] signStatus = { 1, 3, 7, 9, 5 };

        public FormImg()
        {
            this.Name = "FormImg";
            this.Text = "图片处理";
            // The five rows end near y 153, so the preview box below starts at 190.
            this.ClientSize = new Size(640, 480);
            AddRow(0, "原图片", txtSource);
            AddRow(1, "新图片", txtSave);
            AddRow(2, "水印文字", txtMark);
            AddRow(3, "水印图片", txtSign);
            AddRow(4, "水印位置", cboPosition);
            // DropDownList limits the choice to the five items. Setting SelectedItem to 左下角 makes
            // SelectedIndex 2, so the signStatus lookup in btnSign_Click never receives -1.
            cboPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPosition.Items.AddRange(new object[] { "左上角", "右上角", "左下角", "右下角", "图片中间" });
            cboPosition.SelectedItem = "左下角";
            AddButton(btnOpen, "打开图片", 0, btnOpen_Click);
            AddButton(btnMark, "文字水印", 1, btnMark_Click);
            AddButton(btnSign, "图片水印", 2, btnSign_Click);
            AddButton(btnThumb, "缩略图", 3, btnThumb_Click);
            // The preview box grows with the form through its four anchors. Zoom scales any image
            // to fit while keeping its aspect ratio.
            picView.SetBounds(12, 190, 616, 280);
            picView.SizeMode = PictureBoxSizeMode.Zoom;
            picView.BorderStyle = BorderStyle.FixedSingle;
            picView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(picView);
        }

        /// <summary>
        /// Lays out row n with the label at y 15 + 30n and the editor at y 12 + 30n; row 4 gives
        /// 135 and 132. Editors span x 80 to 500, which leaves room for the button column at 520.
        /// </summary>
        private void AddRow(int row, string caption, Control edit)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            label.Location = new Point(12, 15 + row * 30);
            edit.SetBounds(80, 12 + row * 30, 420, 21);
            this.Controls.Add(label);
            this.Controls.Add(edit);
        }

        /// <summary>
        /// Stacks buttons at y 10 + 30·row in the right-hand column, so button n lines up with
        /// editor row n.
        /// </summary>
        private void AddButton(SimpleButton button, string caption, int row, EventHandler click)
        {
            button.Text = caption;
            button.SetBounds(520, 10 + row * 30, 100, 25);
            button.Click += click;
            this.Controls.Add(button);
        }

        /// <summary>
        /// Cancelling the dialog leaves both paths as they were. Otherwise the save path is the
        /// source name with "_new" before the extension, e.g. C:\a\b.png becomes C:\a\b_new.png,
        /// and the original is previewed.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "图片文件|*.jpg;*.jpeg;*.jpe;*.png;*.bmp;*.gif;*.tif;*.tiff";
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            txtSource.Text = dialog.FileName;
            txtSave.Text = Path.Combine(Path.GetDirectoryName(dialog.FileName),
                Path.GetFileNameWithoutExtension(dialog.FileName) + "_new" + Path.GetExtension(dialog.FileName));
            ShowImage(dialog.FileName);
        }

        private void btnMark_Click(object sender, EventArgs e)
        {
            try
            {
                ImageFactory factory = new ImageFactory();
                // The text watermark receives the combo's visible text, not its index.
                factory.markPosition = cboPosition.Text;
                factory.Mark(txtSource.Text, txtSave.Text, txtMark.Text);
                ShowImage(txtSave.Text);
            }
            catch (Exception ex)
            {
                // Any failure, such as an empty or missing source path, is shown as a warning and
                // the preview is left unchanged.
                MessageBox.Show(ex.Message, "图片处理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSign_Click(object sender, EventArgs e)
        {
            try
            {
                // Any earlier output is removed first, so the File.Exists check below reflects
                // only this call. File.Delete does not throw when the file is absent.
                File.Delete(txtSave.Text);
                // The combo index picks the position code; for example 左下角 is index 2, which
                // passes signStatus[2] = 7.
                ImageFactory.AddImageSignPic(LoadImage(txtSource.Text), txtSave.Text, txtSign.Text, signStatus[cboPosition.SelectedIndex], 80, 5);
                // When no output file exists after the call, the code treats it as the watermark
                // image not being smaller than the source, and warns instead of previewing.
                if (!File.Exists(txtSave.Text))
                {
                    MessageBox.Show("水印图片须小于原图片", "图片处理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                ShowImage(txtSave.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "图片处理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnThumb_Click(object sender, EventArgs e)
        {
            try
            {
                Image img = LoadImage(txtSource.Text);
                // Passes the source's own size and a 300×225 target to Configs.ImageToByteArray.
                // The source image is disposed once its bytes are produced.
                byte[] bytes = Configs.ImageToByteArray(img, img.Width, img.Height, 300, 225);
                img.Dispose();
                // Forces a .jpg extension, e.g. b_new.png becomes b_new.jpg. The field is updated
                // so the preview and later actions use the file actually written.
                txtSave.Text = Path.ChangeExtension(txtSave.Text, ".jpg");
                File.WriteAllBytes(txtSave.Text, bytes);
                ShowImage(txtSave.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "图片处理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //读入内存，不占用文件
        private static Image LoadImage(string path)
        {
            // The MemoryStream is not closed here, because Image.FromStream needs its stream for
            // as long as the image lives. Disposing the image is left to the caller.
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
        }

        /// <summary>
        /// Disposes the previous preview before assigning the new one, so repeated actions do not
        /// keep old bitmaps in memory.
        /// </summary>
        private void ShowImage(string path)
        {
            if (picView.Image != null)
                picView.Image.Dispose();
            picView.Image = LoadImage(path);
        }
    }
}
