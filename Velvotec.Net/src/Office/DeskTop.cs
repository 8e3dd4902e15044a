/*
 * A Windows Forms MDI child that serves as a launcher desktop: grouped buttons either pass a
 * string key to the MDI parent's OpenItem, open a standalone form, or fetch and start a helper
 * program. The integer given to the constructor decides at load time which tab pages and which
 * side of the split panel are visible, and a narrow screen working area shrinks the side panels.
 * Helper programs live in a PelreRen.App folder under the startup path; a missing file is fetched
 * through the parent's httpDownload from the configured pluginSite, archives are extracted, and
 * the program is started. If any step of the launch throws, the local copy is deleted so the next
 * click fetches it again. A close started by the user is cancelled and handed to the parent's
 * ExitApp, so every handler that casts MdiParent needs that parent to be a Desktop.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Data.SqlClient;
using ElteRia.Win.FastEditors;
using ElteRia.Usl.Core;


namespace Velvotec.Net.Office
{
    public partial class DeskTop : FastForm
    {
        /// <summary>
        /// Layout switch read only by DeskTop_Load. The value 1 selects one layout and every other
        /// value, including the default 0, selects the other.
        /// </summary>
        int isEdition = 0;
        /// <summary>
        /// Stores the layout switch before InitializeComponent runs. It has no effect until the
        /// Load event reads it.
        /// </summary>
        public DeskTop(int txt)
        {
            this.isEdition = txt;
            InitializeComponent();
        }

        /// <summary>
        /// Leaves isEdition at 0, so DeskTop_Load takes the branch that hides pages 0, 1, 2, 3 and
        /// 8 and shows Panel2 of panelDesks_07.
        /// </summary>
        public DeskTop()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form first loads. It applies the isEdition layout first, then the
        /// narrow-screen sizing, and last the half-width minimum for the split panel. Because of
        /// this order, the minimum is taken from panelDesks_07's width after the first two steps
        /// have run.
        /// </summary>
        private void DeskTop_Load(object sender, EventArgs e)
        {
            Language.Chinese Skin = new Language.Chinese();
            // With isEdition equal to 1, only tab page 2 is hidden and the split container shows
            // Panel1. Any other value hides five pages and shows Panel2 instead.
            if (this.isEdition == 1)
            {
                // In this layout, tab pages 0, 1, 3, 8 and any others stay as the designer left
                // them.
                this.fastTabPage2.PageVisible = false;
                panelDesks_07.PanelVisibility = ElteRia.Win.FastEditors.SplitPanelVisibility.Panel1;
            }
            else
            {
                // The five hidden pages must match the set of pages that are meant to be
                // unavailable in this layout. Adding a new tab page means deciding here whether it
                // is hidden as well.
                this.fastTabPage0.PageVisible = false;
                this.fastTabPage1.PageVisible = false;
                this.fastTabPage2.PageVisible = false;
                this.fastTabPage3.PageVisible=false;
                this.fastTabPage8.PageVisible = false;
                panelDesks_07.PanelVisibility = ElteRia.Win.FastEditors.SplitPanelVisibility.Panel2;
            }

            // Screen.GetWorkingArea returns the working area of the screen that holds the form,
            // which excludes the taskbar. The empty Rectangle built on the line above is
            // overwritten at once.
            Rectangle rect = new Rectangle();
            rect = Screen.GetWorkingArea(this);//获得工作区高度，宽度
            // Applies only on narrow screens. With a 1024-pixel working area, the title panel and
            // the eight right panels are set to 125 wide and the desk panels are moved. With a
            // 1280-pixel working area, none of these changes happen and the designer sizes remain.
            if (rect.Width <= 1024)
            {
                panelNavTitle.Width = 125;
                panelRight_01.Width = 125;
                panelRight_02.Width = 125;
                panelRight_03.Width = 125;
                panelRight_04.Width = 125;
                panelRight_05.Width = 125;
                panelRight_06.Width = 125;
                panelRight_07.Width = 125;
                panelRight_08.Width = 125;

                // Desk panels 01 to 06 and 08 start 27 pixels from the left, matching the narrower
                // side panels set above.
                panelDesks_01.Location = new Point(27, 0);
                panelDesks_02.Location = new Point(27, 0);
                panelDesks_03.Location = new Point(27, 0);
                panelDesks_04.Location = new Point(27, 0);
                panelDesks_05.Location = new Point(27, 0);
                panelDesks_06.Location = new Point(27, 0);
                // panelDesks_07 is the split container, and it alone is pinned to the left edge
                // rather than to x = 27.
                panelDesks_07.Location = new Point(0, 0);
                panelDesks_08.Location = new Point(27, 0);
            }

            // Sets the first panel's minimum to half of the container's current width. For
            // example, a container 800 pixels wide gives Panel1.MinSize = 400, using integer
            // division, so 801 also gives 400.
            this.panelDesks_07.Panel1.MinSize = panelDesks_07.Width / 2;
        }

        /// <summary>
        /// On every resize, records each split panel's current width as its minimum. This replaces
        /// the half-width minimum that DeskTop_Load set for Panel1.
        /// </summary>
        private void DeskTop_Resize(object sender, EventArgs e)
        {
            this.panelDesks_07.Panel1.MinSize = panelDesks_07.Panel1.Width;
            this.panelDesks_07.Panel2.MinSize = panelDesks_07.Panel2.Width;
        }

        /// <summary>
        /// Intercepts only closes that the user starts. Other close reasons, such as the MDI parent
        /// or the application closing, return early and let the form close normally.
        /// </summary>
        private void DeskTop_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without this early return, a shutdown that ExitApp itself starts could be cancelled
            // again by this handler.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            Desktop rs = (Desktop)this.MdiParent;
            // Cancel is set before ExitApp is called, so this form stays open unless ExitApp goes
            // on to end the application.
            e.Cancel = true;
            rs.ExitApp();
        }
        #region 在线托运
        private void DesksFun01_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 货运物流
        /// <summary>
        /// Every handler in these regions follows the same pattern: cast MdiParent to Desktop and
        /// pass a string key to OpenItem with a null second argument. The key, not the button name,
        /// decides what the parent opens. If the form has no parent, the call throws
        /// NullReferenceException. If the parent is another type, the cast throws
        /// InvalidCastException.
        /// </summary>
        private void GoodsAdmin_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("GoodsAdmin", null);
        }

        private void SearchList_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("SearchList", null);
        }

        private void Quoteprice_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("Quoteprice", null);
        }

        private void SampleDown_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("SampleDown", null);
        }

        private void SendSample_Click(object sender, EventArgs e)
        {
            // The SendSample button passes the key "AdminGoods", not "SendSample".
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("AdminGoods", null);
        }
        #endregion
        #region 我的业务咨询
        private void Ask_Manage_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("Ask_Manage", null);
        }
        #endregion
        #region 客户管理
        private void ClientList_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("ClientList", null);
        }

        private void BaseManage_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("BaseManage", null);
        }

        /// <summary>
        /// Uses the same "ClientList" key as ClientList_Click, so both buttons lead to the same
        /// item.
        /// </summary>
        private void MyisClient_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("ClientList", null);
        }
        #endregion
        #region 订单管理
        private void SalesQuote_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("SalesQuote", null);
        }

        private void SalesOrder_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("SalesOrder", null);
        }

        private void StockQuote_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("StockQuote", null);
        }
        #endregion
        #region 合同管理
        private void SalesPacts_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("SalesPacts", null);
        }

        private void StockPacts_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("StockPacts", null);
        }
        #endregion
        #region 现貨管理
        private void Containers_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("Containers", null);
        }

        private void CheckGoods_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("CheckGoods", null);
        }

        private void ReportAdmin_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("ReportAdmin", null);
        }

        private void DepotAdmin_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("DepotAdmin", null);
        }

        private void PayManage_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("PayManage", null);
        }

        private void Gatherings_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("Gatherings", null);
        }
        #endregion

        #region 加盟供应商客户
        /// <summary>
        /// Shares the "ClientList" key with the two client buttons above.
        /// </summary>
        private void IntoClient_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("ClientList", null);
        }

        /// <summary>
        /// Shares the "GoodsAdmin" key with GoodsAdmin_Click.
        /// </summary>
        private void InnerGoods_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("GoodsAdmin", null);
        }

        private void InnerOrder_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("InnerOrder", null);
        }

        /// <summary>
        /// Does not go through the MDI parent. Each click creates and shows a new modeless Form11,
        /// and its MdiParent is not set here.
        /// </summary>
        private void InnerStock_Click(object sender, EventArgs e)
        {
            Velvotec.Net.Office.TMS.Form11 rs = new Velvotec.Net.Office.TMS.Form11();
            rs.Show();
        }

        private void InnerSales_Click(object sender, EventArgs e)
        {

        }

        private void InnerPayse_Click(object sender, EventArgs e)
        {

        }

        private void InnerPayer_Click(object sender, EventArgs e)
        {

        }

        private void InnerMoney_Click(object sender, EventArgs e)
        {

        }

        private void InnerEnter_Click(object sender, EventArgs e)
        {

        }

        private void InnerClaim_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 营销推广服务
        /// <summary>
        /// Fetch-then-launch sequence for DataBase.exe. The steps are: ensure the folder exists,
        /// download the file if it is absent, re-check that the file exists, then start it. The
        /// button text changes to a waiting message and is set back only when the file is present.
        /// </summary>
        private void DataBase_Click(object sender, EventArgs e)
        {
            ElteRia.Usl.Core.WaitDialogForm frmInfo = null;
            DataBase.Text = "等待加载应用...";
            // All helper programs share this folder under Application.StartupPath.
            // Directory.CreateDirectory is called only when the folder is missing.
            string path = Path.Combine(Application.StartupPath, "PelreRen.App");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // The download happens only when the file is absent. Once a copy exists, later clicks
            // start it directly.
            if (!File.Exists(Path.Combine(path, "DataBase.exe")))
            {
                progressBar1.Visible = true;
                Desktop dk = (Desktop)this.MdiParent;
                // The URL is the pluginSite configuration value with the remote file name appended
                // directly, so that value needs its own trailing separator. The remote name
                // "Database.exe" is saved locally as "DataBase.exe". progressBar1 and the shared
                // SetupLoad label are passed in for the download to use.
                dk.httpDownload(PelreRen.Net.Data.ConfigDatabase.ReadXml("pluginSite") + "Database.exe", Path.Combine(path, "DataBase.exe"), progressBar1, SetupLoad);
                // The bar is hidden and the label cleared as soon as httpDownload returns.
                progressBar1.Visible = false;
                SetupLoad.Text = null;
            }

            // The existence test is repeated so that a download that produced no file skips the
            // launch entirely, and the button keeps its waiting text.
            if (File.Exists(Path.Combine(path, "DataBase.exe")))
            {
                try
                {
                    DataBase.Text = "数据库管理";
                    // The wait dialog stays up while Process.Start runs and is closed right after.
                    // If Process.Start throws, the catch block closes it instead.
                    frmInfo = new ElteRia.Usl.Core.WaitDialogForm("请等待......", "正在加载应用：", new Size(200, 50));
                    Process.Start(Path.Combine(path, "DataBase.exe"));
                    frmInfo.Close();
                }
                catch
                {
                    // The message asks the user to reinstall. The local file is then deleted, so
                    // the next click downloads a fresh copy.
                    MessageBox.Show("应用安装失败或已丢失，请重新安装", "示例软件 提示您", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    File.Delete(Path.Combine(path, "DataBase.exe"));
                    frmInfo.Close();
                }
            }
        }

        /// <summary>
        /// Same sequence as DataBase_Click, applied to a RAR archive. The archive is downloaded
        /// with progressBar2, extracted into the shared folder, and the program inside is started.
        /// </summary>
        private void TeamView_Click(object sender, EventArgs e)
        {
            ElteRia.Usl.Core.WaitDialogForm frmInfo = null;
            TeamView.Text = "等待加载应用...";
            string path = Path.Combine(Application.StartupPath, "PelreRen.App");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            if (!File.Exists(Path.Combine(path, "TeamView.rar")))
            {
                progressBar2.Visible = true;
                Desktop dk = (Desktop)this.MdiParent;
                // The remote name "TeamViewer.rar" is stored locally as "TeamView.rar". Every
                // later existence check uses the local name.
                dk.httpDownload(PelreRen.Net.Data.ConfigDatabase.ReadXml("pluginSite") + "TeamViewer.rar", Path.Combine(path, "TeamView.rar"), progressBar2, SetupLoad);
                progressBar2.Visible = false;
                SetupLoad.Text = null;
            }

            // This branch runs whenever the archive exists, so the archive is extracted again on
            // every click, not only after a download.
            if (File.Exists(Path.Combine(path, "TeamView.rar")))
            {
                try
                {
                    TeamView.Text = "远程协助";
                    frmInfo = new ElteRia.Usl.Core.WaitDialogForm("请等待......", "正在加载应用：", new Size(200, 50));
                    WinRarClass.UnRar(path, "TeamView.rar");
                    // The path assumes that extracting the archive creates a TeamView subfolder
                    // holding TeamViewer.exe.
                    Process.Start(Path.Combine(path, "TeamView", "TeamViewer.exe"));
                    frmInfo.Close();
                }
                catch (Exception ex)
                {
                    // The exception text is appended to the message here, unlike in
                    // DataBase_Click. Deleting the archive means the next click downloads it
                    // again.
                    MessageBox.Show("应用安装失败或已丢失，请重新安装" + ex, "示例软件 提示您", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    File.Delete(Path.Combine(path, "TeamView.rar"));
                    frmInfo.Close();
                }
            }
        }

        /// <summary>
        /// Same download-then-start sequence as DataBase_Click, for AllSearch.exe with
        /// progressBar3. The remote and local file names match here.
        /// </summary>
        private void AsSearch_Click(object sender, EventArgs e)
        {
            ElteRia.Usl.Core.WaitDialogForm frmInfo = null;
            AsSearch.Text = "等待加载应用...";
            string path = Path.Combine(Application.StartupPath, "PelreRen.App");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            if (!File.Exists(Path.Combine(path, "AllSearch.exe")))
            {
                progressBar3.Visible = true;
                Desktop dk = (Desktop)this.MdiParent;
                dk.httpDownload(PelreRen.Net.Data.ConfigDatabase.ReadXml("pluginSite") + "AllSearch.exe", Path.Combine(path, "AllSearch.exe"), progressBar3, SetupLoad);
                progressBar3.Visible = false;
                SetupLoad.Text = null;
            }

            if (File.Exists(Path.Combine(path, "AllSearch.exe")))
            {
                try
                {
                    AsSearch.Text = "全能搜索";
                    frmInfo = new ElteRia.Usl.Core.WaitDialogForm("请等待......", "正在加载应用：", new Size(200, 50));
                    Process.Start(Path.Combine(path, "AllSearch.exe"));
                    frmInfo.Close();
                }
                catch
                {
                    MessageBox.Show("应用安装失败或已丢失，请重新安装", "示例软件 提示您", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    File.Delete(Path.Combine(path, "AllSearch.exe"));
                    frmInfo.Close();
                }
            }
        }

        /// <summary>
        /// Each click creates and shows a new modeless FormImg. No download or MDI parent is
        /// involved.
        /// </summary>
        private void ImagePro_Click(object sender, EventArgs e)
        {
            Velvotec.Net.Plugins.FormImg ri = new Velvotec.Net.Plugins.FormImg();
            ri.Show();
        }

        /// <summary>
        /// The key "SiteUpdate" differs from the button name UpdateSite.
        /// </summary>
        private void UpdateSite_Click(object sender, EventArgs e)
        {
            Desktop rs = (Desktop)this.MdiParent;
            rs.OpenItem("SiteUpdate", null);
        }

        /// <summary>
        /// Same archive sequence as TeamView_Click, for LeapFTP.rar with progressBar4. The program
        /// is started from a LeapFTP subfolder after extraction.
        /// </summary>
        private void LeapFTP_Click(object sender, EventArgs e)
        {
            ElteRia.Usl.Core.WaitDialogForm frmInfo = null;
            LeapFTP.Text = "等待加载应用...";
            string path = Path.Combine(Application.StartupPath, "PelreRen.App");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            if (!File.Exists(Path.Combine(path, "LeapFTP.rar")))
            {
                progressBar4.Visible = true;
                Desktop dk = (Desktop)this.MdiParent;
                // Here the remote and local archive names are the same, "LeapFTP.rar".
                dk.httpDownload(PelreRen.Net.Data.ConfigDatabase.ReadXml("pluginSite") + "LeapFTP.rar", Path.Combine(path, "LeapFTP.rar"), progressBar4, SetupLoad);
                progressBar4.Visible = false;
                SetupLoad.Text = null;
            }

            if (File.Exists(Path.Combine(path, "LeapFTP.rar")))
            {
                try
                {
                    LeapFTP.Text = "上传管理";
                    frmInfo = new ElteRia.Usl.Core.WaitDialogForm("请等待......", "正在加载应用：", new Size(200, 50));
                    // UnRar receives the folder and the archive name separately, as in
                    // TeamView_Click, and extraction repeats on every click.
                    WinRarClass.UnRar(path, "LeapFTP.rar");
                    Process.Start(Path.Combine(path, "LeapFTP", "LeapFTP.exe"));
                    frmInfo.Close();
                }
                catch (Exception ex)
                {
                    // On any failure, the message includes the exception and the archive is
                    // deleted so that it is downloaded again.
                    MessageBox.Show("亲，应用安装失败或已丢失，请重新安装" + ex, "示例软件 提示您", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    File.Delete(Path.Combine(path, "LeapFTP.rar"));
                    frmInfo.Close();
                }
            }
        }

        private void HandDiary_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Standard form disposal. The components container is disposed only on an explicit Dispose
        /// call and only when it was created, then the base form releases its own resources.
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
        /// Holds non-control components for disposal. Dispose checks it for null because it may
        /// never be assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ElteRia.Usl.Core.ImageCollection imageCollection48;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage2;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage1;
        private ElteRia.Win.FastTab.FastTabControl fastTabControl1;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage5;
        private ElteRia.Win.FastEditors.PanelControl panelMainNav;
        private ElteRia.Win.FastEditors.PanelControl panelNavMenu;
        private ElteRia.Win.FastEditors.PanelControl panelControl3;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton1;
        private ElteRia.Win.FastEditors.PanelControl panelDesks_03;
        private ElteRia.Usl.Core.ImageCollection imageCollection64;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage3;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage4;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage6;
        private ElteRia.Win.FastEditors.PanelControl panelDesks_02;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton4;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton9;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton8;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton3;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton2;
        private ElteRia.Win.FastEditors.SimpleButton DesksFun01;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton11;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton7;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton13;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton12;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton15;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton14;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton10;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton6;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton19;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton18;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton17;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton16;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage7;
        private ElteRia.Win.FastEditors.SimpleButton ClientList;
        private ElteRia.Win.FastEditors.SimpleButton SalesPacts;
        private ElteRia.Win.FastEditors.SimpleButton Containers;
        private ElteRia.Win.FastEditors.SimpleButton StockPacts;
        private ElteRia.Win.FastEditors.SimpleButton Quoteprice;
        private ElteRia.Win.FastEditors.SimpleButton GoodsAdmin;
        private ElteRia.Win.FastEditors.SimpleButton SearchList;
        private ElteRia.Win.FastEditors.SimpleButton SalesOrder;
        private ElteRia.Win.FastEditors.SimpleButton CheckGoods;
        private ElteRia.Win.FastEditors.SimpleButton ReportAdmin;
        private ElteRia.Win.FastEditors.SimpleButton DepotAdmin;
        private ElteRia.Win.FastEditors.SimpleButton PayManage;
        private ElteRia.Win.FastEditors.SimpleButton Gatherings;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage8;
        /// <summary>
        /// The split container whose visible panel and minimum sizes are set in DeskTop_Load and
        /// DeskTop_Resize.
        /// </summary>
        private ElteRia.Win.FastEditors.SplitContainerControl panelDesks_07;
        private ElteRia.Win.FastEditors.PanelControl panelControl7;
        private ElteRia.Win.FastEditors.SimpleButton MyisSeller;
        private ElteRia.Win.FastEditors.SimpleButton SampleDown;
        private ElteRia.Win.FastEditors.SimpleButton Attentionc;
        private ElteRia.Win.FastEditors.SimpleButton Attentions;
        private ElteRia.Win.FastEditors.PanelControl panelControl8;
        private ElteRia.Win.FastEditors.SimpleButton MyBuyAdmin;
        private ElteRia.Win.FastEditors.SimpleButton SendSample;
        private ElteRia.Win.FastEditors.SimpleButton Ask_Manage;
        private ElteRia.Win.FastEditors.SimpleButton SmapleShop;
        private ElteRia.Win.FastEditors.PanelControl panelDesks_04;
        private ElteRia.Win.FastEditors.PanelControl panelDesks_05;
        private ElteRia.Win.FastEditors.PanelControl panelDesks_06;
        private ElteRia.Win.FastEditors.SimpleButton UserManage;
        private ElteRia.Win.FastEditors.SimpleButton BaseManage;
        private ElteRia.Win.FastEditors.SimpleButton RoleManage;
        private ElteRia.Usl.Core.ImageCollection imageCollection128;
        private ElteRia.Win.FastEditors.SimpleButton MyisClient;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton20;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton26;
        private ElteRia.Win.FastEditors.SimpleButton SalesQuote;
        private ElteRia.Win.FastEditors.SimpleButton StockQuote;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage0;
        private ElteRia.Win.FastEditors.PanelControl panelDesks_01;
        private ElteRia.Win.FastEditors.SimpleButton InnerOrder;
        private ElteRia.Win.FastEditors.SimpleButton InnerPayse;
        private ElteRia.Win.FastEditors.SimpleButton InnerMoney;
        private ElteRia.Win.FastEditors.SimpleButton InnerSales;
        private ElteRia.Win.FastEditors.SimpleButton InnerStock;
        private ElteRia.Win.FastEditors.SimpleButton IntoClient;
        private ElteRia.Win.FastEditors.SimpleButton InnerGoods;
        private ElteRia.Win.FastEditors.SimpleButton InnerEnter;
        private ElteRia.Win.FastEditors.SimpleButton InnerClaim;
        private ElteRia.Win.FastEditors.SimpleButton InnerPayer;
        private ElteRia.Win.FastEditors.PanelControl panelRight_01;
        private ElteRia.Win.FastEditors.PanelControl panelNavTitle;
        private ElteRia.Win.FastEditors.LabelControl labelControl1;
        private ElteRia.Win.FastEditors.LabelControl labelControl2;
        private ElteRia.Win.FastEditors.PanelControl panelRight_02;
        private ElteRia.Win.FastEditors.PanelControl panelRight_03;
        private ElteRia.Win.FastEditors.PanelControl panelRight_04;
        private ElteRia.Win.FastEditors.PanelControl panelRight_05;
        private ElteRia.Win.FastEditors.PanelControl panelRight_06;
        private ElteRia.Win.FastEditors.PanelControl panelRight_07;
        private ElteRia.Win.FastEditors.PanelControl panelRight_08;
        private ElteRia.Win.FastEditors.PanelControl panelDesks_08;
        private ElteRia.Win.FastEditors.SimpleButton DataBase;
        /// <summary>
        /// Each of progressBar1 to progressBar4 serves exactly one helper download, in the order
        /// DataBase, TeamView, AsSearch, LeapFTP.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private ElteRia.Win.FastEditors.SimpleButton TeamView;
        /// <summary>
        /// A single status label shared by all four downloads. It is cleared after each download
        /// returns, so it never keeps text from an earlier fetch.
        /// </summary>
        private ElteRia.Win.FastEditors.LabelControl SetupLoad;
        private System.Windows.Forms.ProgressBar progressBar3;
        private ElteRia.Win.FastEditors.SimpleButton AsSearch;
        private ElteRia.Win.FastEditors.SimpleButton ImagePro;
        private ElteRia.Win.FastEditors.PanelControl panelControl2;
        private ElteRia.Win.FastEditors.PanelControl panelControl4;
        private System.Windows.Forms.ProgressBar progressBar4;
        private ElteRia.Win.FastEditors.SimpleButton LeapFTP;
        private ElteRia.Win.FastEditors.SimpleButton UpdateSite;
        private ElteRia.Win.FastEditors.SimpleButton HandDiary;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.PictureBox pictureBox36;
        private System.Windows.Forms.PictureBox pictureBox35;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.PictureBox pictureBox30;
        private ElteRia.Win.FastEditors.PanelControl panelControl1;
        private System.Windows.Forms.PictureBox pictureBox44;
        private System.Windows.Forms.PictureBox pictureBox43;
        private System.Windows.Forms.PictureBox pictureBox42;
        private System.Windows.Forms.PictureBox pictureBox37;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.PictureBox pictureBox39;
        private System.Windows.Forms.PictureBox pictureBox41;
        private System.Windows.Forms.PictureBox pictureBox38;
    }
}
