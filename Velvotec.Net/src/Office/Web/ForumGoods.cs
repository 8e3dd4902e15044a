/*
 * Downloads a product picture from the configured client site into a local folder and can then
 * watermark it, and also defines a form that suggests product names as the user types.
 * GetPictureDown builds the remote URL and local path from its two numbers and starts an
 * asynchronous download. It then blocks five seconds and hands the folder and file name to
 * MarkPicture on a new thread. ForumGoods binds its suggestion list to the text box on Load, and
 * each text change appends matching names from the database to that same list.
 */
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastNavBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using PelreRen.Net.Data;

namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// Holds the source number, target number, watermark flag and an optional wait dialog;
    /// downPictureList is its only operation.
    /// </summary>
    public class GetPictureDown
    {
        private string Number;
        private string NewNum;
        private bool AddImgMark;
        private ElteRia.Usl.Core.WaitDialogForm wf;

        /// <summary>
        /// wfs may be null, since it is checked before closing.
        /// </summary>
        public GetPictureDown(string numid, string newid, bool addImgMark, ElteRia.Usl.Core.WaitDialogForm wfs)
        {
            Number = numid;
            NewNum = newid;
            AddImgMark = addImgMark;
            wf = wfs;
        }

        public void downPictureList()
        {
            WebClient myWebClient = new WebClient();
            // The folder is Number with its last four characters turned to zeros, e.g. 12345678
            // gives 12340000. Number needs at least four characters or Substring throws.
            string remoteUri = string.Format("{0}/loadimg/{1}/{2}.jpg", ConfigurationManager.AppSettings["ClientSite"],
                Number.Substring(0, (Number.Length - 4)).PadRight(Number.Length, '0'), Number);
            // The local folder applies the same rule to NewNum, under the downPicDir setting.
            string myStringWebResource = string.Format("{0}/{1}/",
                ConfigDatabase.ReadXml("downPicDir"), NewNum.Substring(0, (NewNum.Length - 4)).PadRight(NewNum.Length, '0'));
            string fileName = NewNum + ".jpg";
            if (myWebClient.IsBusy)
            {
                myWebClient.CancelAsync();
            }
            try
            {
                //创建文件夹
                if (!System.IO.Directory.Exists(myStringWebResource))
                    System.IO.Directory.CreateDirectory(myStringWebResource);
                // DownloadFileAsync returns at once, so the file may still be incomplete; the
                // waits before marking give it time.
                myWebClient.DownloadFileAsync(new Uri(remoteUri), myStringWebResource + fileName);
            }
            catch (Exception ex)
            {
                // Only a failure to start the download closes the dialog here; on success wf is
                // left open.
                if (wf != null)
                    wf.Close();
                MessageBox.Show(string.Format("图片下载失败,失败原因:{0}{1}；请重新下载！", myStringWebResource, ex.Message));
            }

            // This blocks the caller five seconds and also runs after a failed start. Marking then
            // waits twenty more seconds on its own thread.
            System.Threading.Thread.Sleep(5000);
            //打水印
            MarkPicture mk = new MarkPicture(myStringWebResource, fileName, NewNum, AddImgMark);
            System.Threading.Thread mkTh = new System.Threading.Thread(new ThreadStart(mk.markPictureList));
            mkTh.Start();
        }
    }


    /// <summary>
    /// Its markPictureList runs as a thread start, so it takes no arguments and reads everything
    /// from fields set in the constructor.
    /// </summary>
    public class MarkPicture
    {
        private string NewNum;
        private string StrPath;
        private string FileName;
        private bool AddImgMark;

        public MarkPicture(string strPath, string fileName, string newNum, bool addImgMark)
        {
            NewNum = newNum;
            StrPath = strPath;
            FileName = fileName;
            AddImgMark = addImgMark;
        }

        public void markPictureList()
        {
            //打水印
            try
            {
                // The thread always sleeps first. When AddImgMark is false, it wakes and exits
                // without touching the file.
                Thread.Sleep(20000);
                if (AddImgMark)
                {
                    ImageFactory imgFactory = new ImageFactory();
                    // GetPictureDown builds FileName as NewNum plus ".jpg", so source and target
                    // are the same path.
                    imgFactory.Mark(StrPath + FileName, StrPath + NewNum + ".jpg", NewNum);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the wait or the marking is shown here and does not escape the
                // worker thread.
                MessageBox.Show(string.Format("图片生成水印失败,失败原因:{0}{1}；请重新下载！", StrPath, ex.Message));
            }

        }
    }


    /// <summary>
    /// A form with a navigation pane of two groups, each holding two items. Of its editors, only
    /// textBox1 is wired to a handler, for autocomplete.
    /// </summary>
    public class ForumGoods : FastForm
    {
        private IContainer components;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl2;
        private NavBarGroup navBarGroup2;
        private NavBarItem navB11;
        private NavBarItem navB12;
        private NavBarGroup navBarGroup1;
        private NavBarItem navB22;
        private NavBarItem navB23;
        private System.Windows.Forms.TextBox textBox1;
        private ElteRia.Win.FastEditors.TextEdit textEdit1;
        private ComboBoxEdit comboBoxEdit1;

        /// <summary>
        /// Disposes the designer container before the base form, but only when called from Dispose
        /// rather than a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the navigation pane fills the 180-pixel left panel, and the three
        /// editors sit in the right panel. Only textBox1 gets a TextChanged handler here, and no
        /// navigation item gets a click handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ForumGoods));
            this.splitContainerControl1 = new SplitContainerControl();
            this.navBarControl2 = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup();
            this.navB22 = new NavBarItem();
            this.navB23 = new NavBarItem();
            this.navBarGroup2 = new NavBarGroup();
            this.navB11 = new NavBarItem();
            this.navB12 = new NavBarItem();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textEdit1 = new ElteRia.Win.FastEditors.TextEdit();
            this.comboBoxEdit1 = new ComboBoxEdit();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.navBarControl2)).BeginInit();
            ((ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Location = new Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.comboBoxEdit1);
            this.splitContainerControl1.Panel2.Controls.Add(this.textEdit1);
            this.splitContainerControl1.Panel2.Controls.Add(this.textBox1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new Size(862, 430);
            this.splitContainerControl1.SplitterPosition = 180;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // navBarControl2
            // 
            this.navBarControl2.ActiveGroup = this.navBarGroup1;
            this.navBarControl2.Dock = DockStyle.Fill;
            this.navBarControl2.Groups.AddRange(new NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2});
            this.navBarControl2.Items.AddRange(new NavBarItem[] {
            this.navB11,
            this.navB12,
            this.navB23,
            this.navB22});
            this.navBarControl2.Location = new Point(0, 0);
            this.navBarControl2.Name = "navBarControl2";
            this.navBarControl2.OptionsNavPane.ExpandedWidth = 180;
            this.navBarControl2.PaintStyleKind = NavBarViewKind.NavigationPane;
            this.navBarControl2.Size = new Size(180, 430);
            this.navBarControl2.TabIndex = 3;
            this.navBarControl2.Text = "基础资料";
            this.navBarControl2.View = new ElteRia.Win.FastNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Blue");
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "我有答案（供应）";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navB22),
            new NavBarItemLink(this.navB23)});
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.SmallImage = Properties.Resources.keys_16x16;
            // 
            // navB22
            // 
            this.navB22.Caption = "我的答案";
            this.navB22.Name = "navB22";
            // 
            // navB23
            // 
            this.navB23.Caption = "全部答案";
            this.navB23.Name = "navB23";
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "我有需求（找样）";
            this.navBarGroup2.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navB11),
            new NavBarItemLink(this.navB12)});
            this.navBarGroup2.Name = "navBarGroup2";
            this.navBarGroup2.SmallImage = Properties.Resources.Help;
            // 
            // navB11
            // 
            this.navB11.Caption = "我的需求";
            this.navB11.Name = "navB11";
            // 
            // navB12
            // 
            this.navB12.Caption = "全部需求";
            this.navB12.Name = "navB12";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(141, 142);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(129, 22);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new Point(345, 126);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new Size(100, 21);
            this.textEdit1.TabIndex = 1;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new Point(143, 222);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new Size(100, 21);
            this.comboBoxEdit1.TabIndex = 2;
            // 
            // ForumGoods
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(862, 430);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ForumGoods";
            this.Text = "样品交流";
            this.Load += new EventHandler(this.ForumGoods_Load);
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.navBarControl2)).EndInit();
            ((ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shared by Load, which binds it to textBox1, and textBox1_TextChanged, which fills it.
        /// The text box shows whatever this collection holds.
        /// </summary>
        private AutoCompleteStringCollection ac = new AutoCompleteStringCollection();

        public ForumGoods()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binding happens here rather than in InitializeComponent, so suggestions start once the
        /// form has loaded.
        /// </summary>
        private void ForumGoods_Load(object sender, EventArgs e)
        {
            textBox1.AutoCompleteMode = AutoCompleteMode.Suggest;
            textBox1.AutoCompleteSource = AutoCompleteSource.CustomSource;
            textBox1.AutoCompleteCustomSource = ac;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Quotes are doubled for the SQL literal, and [, % and _ are bracketed so LIKE matches
            // them literally. [ goes first so the brackets added later are not escaped again, e.g.
            // 5%_ becomes 5[%][_].
            string prefix = textBox1.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
            // Empty text matches every name and returns the ten newest.
            DataTable dt = ConfigDatabase.fillDataSet("select top 10 CnName from View_Products where CnName like '" + prefix + "%' order by AutoID desc").Tables[0];
            // The query returns at most ten rows, so each keystroke adds between zero and ten
            // names.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Names are only appended and never cleared, so suggestions pile up and repeat
                // across keystrokes.
                ac.Add(dt.Rows[i][0].ToString());
            }
        }
    }
}
