/*
 * Main MDI ribbon window that opens the application's child forms and manages login state, closing
 * to the tray and restarting. Ribbon handlers and OpenItem turn a menu choice into a form's full
 * type name and pass it to StartWinForm or StartWebForm. Both reach OnlyOpenForm, which uses
 * ContainMDIChild to reuse an open child or otherwise builds the form by reflection and attaches
 * it to this window; StartWebForm first makes sure a user is logged in and refreshes the
 * membership toolbar items through myService. Closing is steered by intExit and the static
 * systemShutdown flag, so a plain close hides the window while a shutdown message, ExitApp or
 * ExitReset lets it end.
 */
using System.Windows.Forms;
using Velvotec.Net.Office.Web;
using Velvotec.Net.Web_FileTest;
using ElteRia.Win.FastBars;
using ElteRia.Usl.Core;
using Velvotec.Net.Office;
using Velvotec.Net.Language;
using ElteRia.Usl.LookAndFeel;
using Velvotec.Net.SiteAdmin;
using Velvotec.Net.Office.TMS;
using System;
using PelreRen.DataAccessProxy;
using Velvotec.Net.WeiteSite;
using ElteRia.Win.FastEditors;
using Velvotec.Net.Plugins;
using System.Diagnostics;
using Microsoft.Win32;
using System.Net;
using System.IO;

namespace Velvotec.Net {
    public partial class Desktop : ElteRia.Win.FastBars.Ribbon.RibbonForm {
        /// <summary>
        /// Set only by the Desktop(int) constructor and read when the form loads. A value of 1
        /// picks one set of hidden ribbon pages in Desktop_Load, and any other value, including the
        /// default 0 from the parameterless constructor, picks the other. It is also passed on to
        /// the navigation form.
        /// </summary>
        int isEdition;
        /// <summary>
        /// Message number that WndProc compares against each incoming window message.
        /// </summary>
        private static int WM_SHUTDOWN = 0x0011;
        /// <summary>
        /// Static flag set by WndProc and ExitApp. While it is false, Desktop_FormClosing turns a
        /// close into hide-to-tray; once it is true, the close goes on to logout and exit.
        /// </summary>
        private static bool systemShutdown = false;
        public DialogResult result;
        private Desktop deskTop;
        /// <summary>
        /// 1 means closes go through the tray/exit logic in Desktop_FormClosing and ExitApp asks
        /// for confirmation. ExitReset sets it to 2 for the duration of a restart so its Close is
        /// not cancelled.
        /// </summary>
        int intExit = 1;
        /// <summary>
        /// Client used by StartWebForm for count queries and single-record lookups.
        /// </summary>
        private Velvotec.Net.WeiteSite.WebClient myService = new Velvotec.Net.WeiteSite.WebClient();

        /// <summary>
        /// 打开导航条菜单
        /// </summary>
        /// <param name="Opitem">菜单名称</param>
        public void OpenItem(string Opitem, string Parameters) {
            // Maps a navigation key to a form's full type name; keys not listed fall through and
            // nothing opens. Win forms go straight to OnlyOpenForm, web forms go through the login
            // check in StartWebForm.
            switch (Opitem) {
                case "BaseManage":
                    StartWinForm(typeof(Office.Basic).ToString());
                    break;

                case "ClientList":
                    StartWinForm(typeof(Office.Clients).ToString());
                    break;

                case "InnerExcel":
                    StartWinForm(typeof(InnerExcel).ToString());
                    break;

                case "QuickQuote":
                    // If an instance is already open, ContainMDIChild brings it forward and
                    // EchoOpenForm then creates another one. Otherwise StartWinForm opens a first
                    // instance through OnlyOpenForm.
                    if (!ContainMDIChild(typeof(InnerQuote).ToString()))
                        StartWinForm(typeof(InnerQuote).ToString());
                    else
                        EchoOpenForm(typeof(InnerQuote).ToString());
                    break;

                case "OuterQuote":
                    if (!ContainMDIChild(typeof(OuterQuote).ToString()))
                        StartWinForm(typeof(OuterQuote).ToString());
                    else
                        EchoOpenForm(typeof(OuterQuote).ToString());
                    break;

                case "QuoteAdmin":
                    StartWinForm(typeof(QuoteAdmin).ToString());
                    break;

                case "GoodsAdmin":
                    StartWinForm(typeof(Velvotec.Net.Office.TMS.GoodsAdmin).ToString());
                    break;

                case "SearchList":
                    StartWinForm(typeof(Velvotec.Net.Office.TMS.SearchList).ToString());
                    break;

                case "Quoteprice":
                    StartWinForm(typeof(QuotePrice).ToString());
                    break;

                case "StockQuote":
                    StartWinForm(typeof(StockQuote).ToString());
                    break;

                case "SalesQuote":
                    StartWinForm(typeof(SalesQuote).ToString());
                    break;

                case "SalesOrder":
                    StartWinForm(typeof(SalesOrder).ToString());
                    break;

                case "StockPacts":
                    StartWinForm(typeof(StockPacts).ToString());
                    break;

                case "CheckGoods":
                    StartWinForm(typeof(CheckGoods).ToString());
                    break;

                case "Containers":
                    StartWinForm(typeof(Containers).ToString());
                    break;

                case "SalesPacts":
                    StartWinForm(typeof(SalesPacts).ToString());
                    break;

                case "ReportAdmin":
                    StartWinForm(typeof(ReportAdmin).ToString());
                    break;

                case "DepotAdmin":
                    StartWinForm(typeof(DepotAdmin).ToString());
                    break;

                case "PayManage":
                    StartWinForm(typeof(PayManage).ToString());
                    break;

                case "Gatherings":
                    StartWinForm(typeof(Gatherings).ToString());
                    break;

                // This key opens the InnerQuote type through OnlyOpenForm, so at most one instance
                // opens from here.
                case "InnerOrder":
                    StartWinForm(typeof(InnerQuote).ToString());
                    break;

                case "InnerQuote":
                    if (!ContainMDIChild(typeof(InnerQuote).ToString()))
                        StartWinForm(typeof(InnerQuote).ToString());
                    else
                        EchoOpenForm(typeof(InnerQuote).ToString());
                    break;

                // Cases from here on use StartWebForm, so a login prompt and the membership
                // refresh come before the form opens.
                case "SampleDown":
                    StartWebForm(typeof(SampleDown).ToString());
                    break;

                case "AdminGoods":
                    StartWebForm(typeof(Velvotec.Net.Office.Web.GoodsAdmin).ToString());
                    break;

                case "Ask_Manage":
                    StartWebForm(typeof(AskAdmin).ToString());
                    break;

                case "SiteUpdate":
                    StartWinForm(typeof(SiteUpdate).ToString());
                    break;
            }
        }

        protected override void WndProc(ref Message m) {
            // Records the message so that a later FormClosing during shutdown proceeds instead of
            // hiding the window.
            if (m.Msg == WM_SHUTDOWN) {
                systemShutdown = true;
            }
            // Every message, including the one above, still reaches the base handler for normal
            // processing.
            base.WndProc(ref m);
        }

        public Desktop() {
            // isEdition keeps its default 0, so Desktop_Load takes its else branch.
            InitializeComponent();
        }

        public Desktop(int txt) {
            // Stored before InitializeComponent; Desktop_Load, which is hooked up there, reads it
            // later when the form loads.
            isEdition = txt;
            InitializeComponent();
        }

        private void Desktop_Load(object sender, EventArgs e) {
            //加载应用皮肤样式
            InitSkinGallery();
            // Runs after InitializeComponent because it fills riicStyle and sets
            // biStyle.EditValue, which raises biStyle_EditValueChanged.
            InitEditors();
            new Chinese();

            // Applied after the skin gallery is filled, so this skin is the one active at startup.
            ElteRia.Usl.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("iMaginary");

            // Opens the navigation child before the ribbon is collapsed.
            CreateNavigation();

            Ribbon.Minimized = true;

            // Membership toolbar items start disabled. StartWebForm enables some of them once the
            // membership count query returns more than zero.
            bar_vip.Enabled = false;
            bar_grade.Enabled = false;
            bar_Money.Enabled = false;
            bar_Years.Enabled = false;
            barEditItemVip.Enabled = false;

            // With isEdition 1, ribbonPage1, ribbonPage6 and ribbonPageGroup6 are hidden; with any
            // other value, ribbonPage2, ribbonPage6 and ribbonPageGroup4 are hidden. ribbonPage6
            // is hidden either way.
            if (isEdition == 1) {
                //外贸
                this.ribbonPage1.Visible = false;
                this.ribbonPage6.Visible = false;
                this.ribbonPageGroup6.Visible = false;
            } else {
                //内贸
                this.ribbonPage2.Visible = false;
                this.ribbonPage6.Visible = false;
                this.ribbonPageGroup4.Visible = false;
            }
            Edition.Caption = "当前版本：V2.0.0.0　QQ群：10000000";
            // Shows the user name held by LoginInfo at load time; later logins through
            // StartWebForm update barStaticItem1, not this caption.
            barUser.Caption = "当前用户：" + LoginInfo.CurrentUser.UserName;
            // Zero-padded year-month-day, for example 2024-03-07 style text.
            barDate.Caption = "当前日期：" + DateTime.Now.ToString("yyyy-MM-dd");
        }

        private void CreateNavigation() {
            // Hands isEdition to the navigation form and opens it as an MDI child of this window;
            // the instance is kept only in this local.
            DeskTop deskTop = new DeskTop(isEdition);
             deskTop.MdiParent = this;
             deskTop.Show();           
        }

        private void InitEditors() {

            // Each item carries a RibbonControlStyle value, which biStyle_EditValueChanged casts
            // back when the user picks it.
            riicStyle.Items.Add(new ElteRia.Win.FastEditors.Controls.ImageComboBoxItem("Office 2007", ElteRia.Win.FastBars.Ribbon.RibbonControlStyle.Office2007, -1));
            riicStyle.Items.Add(new ElteRia.Win.FastEditors.Controls.ImageComboBoxItem("Office 2010", ElteRia.Win.FastBars.Ribbon.RibbonControlStyle.Office2010, -1));
            // Setting EditValue raises EditValueChanged, which writes the same style back to the
            // ribbon.
            biStyle.EditValue = ribbonMain.RibbonStyle;
        }

        private void InitSkinGallery() {
            ElteRia.Win.FastBars.Helpers.SkinHelper.InitSkinGallery(rgbiSkins, true);
        }

        private void biStyle_EditValueChanged(object sender, EventArgs e) {
            // The direct cast requires EditValue to hold a RibbonControlStyle, which the items
            // added in InitEditors provide.
            ribbonMain.RibbonStyle = (ElteRia.Win.FastBars.Ribbon.RibbonControlStyle)biStyle.EditValue;
        }
        private void barBI_Basic_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            // A new ArkList is created on every click, with no check for one already open.
            ArkList arkList = new Office.TMS.ArkList();
            arkList.MdiParent = this;
            arkList.Show();
        }

        private void barPay_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            // Goes through OnlyOpenForm, so repeated clicks bring the open Form1 forward instead
            // of adding another.
            OnlyOpenForm(typeof(Form1).ToString());
        }

        private void barOptc_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            // Shown without an MDI parent, so it opens as a separate top-level window, one per
            // click.
            Form2 myForm = new Form2();
            myForm.Show();
        }


        private void SendGoods_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            // Uses StartWebForm, so the user is asked to log in first when no account is set.
            StartWebForm(typeof(Office.Web.GoodsAdmin).ToString());
        }

        private void MyGoods_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            StartWebForm(typeof(Office.Web.SearchList).ToString());
        }

        private void SiteUpdate_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            OnlyOpenForm(typeof(SiteUpdate).ToString());
        }

        private void SiteManage_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            OnlyOpenForm(typeof(SiteAdmin.SmapleEdit).ToString());
        }

        private void ElteRiaSoft_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            OnlyOpenForm(typeof(Velvotec.Net.Plugins.FormPlat).ToString());
        }

        private void barButtonItem15_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            OnlyOpenForm(typeof(SiteAdmin.Config).ToString());
        }

        /// <summary>
        /// 只允许打开一个窗
        /// </summary>
        /// <param name="ChildTypeString">FormName完整名称</param>
        public void OnlyOpenForm(string ChildTypeString) {
            // The wait dialog stays up during lookup and construction and is closed at the end on
            // every path, because construction errors are caught below.
            ElteRia.Usl.Core.WaitDialogForm wat = new ElteRia.Usl.Core.WaitDialogForm("请等待......", "数据正在加载中：", new System.Drawing.Size(200, 50));

            ElteRia.Win.FastEditors.FastForm currentChild = null;

            // When a child of this type exists, ContainMDIChild has already brought it forward and
            // nothing new is created.
            if (!ContainMDIChild(ChildTypeString)) {
                try {
                    System.Reflection.Assembly ass = System.Reflection.Assembly.GetExecutingAssembly();
                    // Looks the full type name up only in the executing assembly. A name not found
                    // there yields null, the next call then throws, and the catch shows it.
                    Type typ = ass.GetType(ChildTypeString);
                    // CreateInstance with a null member name runs the parameterless constructor,
                    // public or not.
                    object frm = typ.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, null, null);

                    if (frm != null) {
                        // The as cast gives null for a type that is not a FastForm, so the
                        // following line throws into the catch.
                        currentChild = frm as ElteRia.Win.FastEditors.FastForm;
                        currentChild.MdiParent = this;
                        currentChild.Show();
                        currentChild.Focus();
                    }
                } catch (Exception err) {
                    // The full exception text, including the stack trace, is shown to the user.
                    MessageBox.Show(err.ToString());
                }
            }

            wat.Close();
        }

        //回显操作(Echo Open Form)
        private void EchoOpenForm(string ChildTypeString) {
            // Same steps as OnlyOpenForm but without the ContainMDIChild check, so each call adds
            // a new instance.
            ElteRia.Usl.Core.WaitDialogForm wat = new ElteRia.Usl.Core.WaitDialogForm("请等待......", "数据正在加载中：", new System.Drawing.Size(200, 50));

            ElteRia.Win.FastEditors.FastForm currentChild = null;

            try {
                System.Reflection.Assembly ass = System.Reflection.Assembly.GetExecutingAssembly();
                Type typ = ass.GetType(ChildTypeString);
                object frm = typ.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, null, null);

                if (frm != null) {
                    currentChild = frm as ElteRia.Win.FastEditors.FastForm;
                    currentChild.MdiParent = this;
                    currentChild.Show();
                    currentChild.Focus();
                }
            } catch (Exception err) {
                MessageBox.Show(err.ToString());
            }

            wat.Close();
        }

        /// <summary>
        ///检查是否已经打开同一MDI子窗口
        /// </summary>
        /// <param name="ChildTypeString">FormName完整名称</param>
        /// <returns>true:已经存在; false:没有打开</returns>
        private bool ContainMDIChild(string ChildTypeString) {
            ElteRia.Win.FastEditors.FastForm currentChild = null;
            // The foreach casts every MDI child to FastForm, so all children are expected to be of
            // that type.
            foreach (ElteRia.Win.FastEditors.FastForm child in this.MdiChildren) {
                // Compares full type names in the same format that typeof(X).ToString() produces
                // for callers.
                if (child.GetType().ToString() == ChildTypeString) {
                    currentChild = child;
                    break;
                }
            }
            if (currentChild != null) {
                // The found child is made topmost before it is shown and focused, and the method
                // then returns true.
                currentChild.TopMost = true;
                currentChild.Show();
                currentChild.Focus();
                return true;
            }
            return false;
        }

        private void UserCenter_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            StartWebForm(typeof(Office.Web.UserCenter).ToString());
        }

        private void MyFriend_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            StartWebForm(typeof(Office.Web.SampleUser).ToString());
        }

        //外贸助理
        private void GoodsAdmin_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            StartWinForm(typeof(Velvotec.Net.Office.TMS.GoodsAdmin).ToString());
        }

        //样品管理
        private void SearchList_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            StartWinForm(typeof(Office.TMS.SearchList).ToString());
        }

        //报价管理
        private void Quoteprice_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            StartWinForm(typeof(Office.TMS.QuotePrice).ToString());
        }

        private void OrderLists_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
                        
        }

        private void StockOrder_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
        }



        private void SalesOrder_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
        }


        private void GoodsShips_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
        }

        private void GoodsCheck_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
        }

   

          //基础资料管理
        private void SetCentral_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            StartWinForm(typeof(Office.TMS.SetCenters).ToString());

        }

        private void Begin_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            // Passing null runs only the login check and membership refresh in StartWebForm; no
            // form is opened.
            StartWebForm(null);
        }

        private void MenuLogin_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            StartWebForm(null);
        }

        private static string SqlText(string value) {
            // Doubles each single quote so the value can sit inside a quoted SQL literal: ab'c
            // becomes ab''c. Null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        private void StartWebForm(string xForm) {
            // An empty Account is treated as logged out. Any dialog result other than OK ends the
            // call before the queries run.
            if (LoginInfo.CurrentUser .Account == "") {   //没有登录，将显示登陆窗口
                Web_Login login = new Web_Login();
                login.ShowDialog();
                if (login.DialogResult != DialogResult.OK) {
                    return;
                }
            }  
            // Counts membership rows for the account; any count above zero enables the membership
            // toolbar items below.
            int val = Convert.ToInt32(myService.executeScale("select count(*) from U_VipMember where LoginID = '" + SqlText(LoginInfo.CurrentUser.Account) + "' "));
            int valTime = Convert.ToInt32(myService.executeScale("select count(*) from U_VipMember where LoginID = '" + SqlText(LoginInfo.CurrentUser.Account) + "' and (ServiceTime > '" + DateTime.Now.ToString("yyyy-MM-dd") + "') "));
            // Enables the membership and grade items and sets the progress bar to 3, while Money
            // and Years stay disabled. Nothing in this method disables them again.
            if (val > 0) {
                bar_vip.Enabled = true;
                bar_grade.Enabled = true;
                bar_Money.Enabled = false;
                bar_Years.Enabled = false;
                barEditItemVip.Enabled = true;
                barEditItemVip.EditValue = 3;
            }              
            // The toolbar static item shows the account after every successful pass.
            barStaticItem1.Caption = LoginInfo.CurrentUser.Account;

            // The key "Site" looks up the user's client id and its highest product id, then starts
            // an external browser process with them in the query string. It returns before any
            // form is opened.
            if (xForm == "Site") {
                // Index 0 takes the first field of the returned record.
                string ispClient = myService.getSngRecordString("select ISPClient from U_UserInfo where LoginName='" + SqlText(LoginInfo.CurrentUser.Account) + "'")[0];
                string FirstMax = myService.getSngRecordString("select Max(AutoID) from View_Products where FillID='" + SqlText(ispClient) + "'")[0];
                System.Diagnostics.Process ps = new System.Diagnostics.Process();
                ps.StartInfo.FileName = "IEXPLORE.EXE";
                ps.StartInfo.Arguments = "http://www.sample-store.example/SiteSearch/SitePages/Default.aspx?s=" + FirstMax + "&UserID=" + LoginInfo.CurrentUser.Account;
                ps.Start();
                return;
            }
            // Null or empty keys stop here, after login and refresh only.
            if (!string.IsNullOrEmpty(xForm)) {
                OnlyOpenForm(xForm);
            }
        }

        private void StartWinForm(string xForm) {
            // Unlike StartWebForm, this path skips the login check and calls OnlyOpenForm
            // directly.
            OnlyOpenForm(xForm);
        }

        private void Desktop_FormClosing(object sender, FormClosingEventArgs e) {
            // Only when intExit is 1 does this handler act; any other value lets the close proceed
            // untouched.
            if (intExit == 1) {
                //开启了最小化至系统托盘
                if (!systemShutdown) {
                    //windows注销时不启动
                    e.Cancel = true;
                    this.WindowState = FormWindowState.Minimized;
                    this.Hide();
                } else {
                    // On shutdown, logs out from the server by host name and disposes the tray
                    // icon before exiting.
                    User proxy = new User();
                    proxy.ServerLogout(PelreRen.Net.Core.User.HostName);
                    //启动释放
                    notifyIcon1.Dispose();
                    Application.Exit();
                }
            }
        }

        private void mainDesk_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            // Uses the DeskTop navigation type through OnlyOpenForm, so only one navigation window
            // opens.
            OnlyOpenForm(typeof(DeskTop).ToString());
        }

        private void versionSwitch_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            // Only an OK result from the modal dialog leads to ExitReset and a restart.
            Connect connectform = new Connect();
            connectform.ShowDialog();
            if (connectform.DialogResult != DialogResult.OK) {
                return;
            } else {
                ExitReset();
            }
        }
        private void UpLoadDown_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            OnlyOpenForm(typeof(FTPClientForm).ToString());
        }

        private void GatherGoods_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {

            StartWebForm(typeof(Office.Web.SampleDown).ToString());
        }

        private void SmapleShop_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            MessageBox.Show("功能即将推出,敬请期待...");
        }

        private void sellTrade_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            MessageBox.Show("功能即将推出,敬请期待...");
        }

        private void askPurchase_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            StartWebForm(typeof(Office.Web.BuyOffer).ToString());
        }

        private void askPrice_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            StartWebForm(typeof(Office.Web.AskOffer).ToString());
        }

        private void buyTrade_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            MessageBox.Show("功能即将推出,敬请期待...");
        }

        private void myFavorite_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
        }

        private void myClients_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
        }

        private void Attestation_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
        }

        private void myIsBanner_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            StartWebForm(typeof(Office.Web.MyIsBanner).ToString());
        }

        private void myAdAllied_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            Process ps = new Process();
            // The executable comes from GetIERunString, and the argument is the siteAdmin value
            // read from the config XML.
            ps.StartInfo.FileName = GetIERunString();
            string ip = PelreRen.Net.Data.ConfigDatabase.ReadXml("siteAdmin");
            ps.StartInfo.Arguments = ip;
            ps.Start();
        }

        /// 获取IE浏览器路径
        public string GetIERunString() {
            string FilePath = string.Empty;
            RegistryKey Key;
            // Reads the default value of the http open command under HKEY_CLASSES_ROOT. A value
            // like "C:\app\b.exe" -1 "%1", split on double quotes, has the path at index 1. This
            // requires the key to exist and the value to begin with a quoted path.
            Key = Registry.ClassesRoot;
            Key = Key.OpenSubKey(@"http\shell\open\command");
            FilePath = Key.GetValue("").ToString();
            string[] Strgetpath = FilePath.Split('"');
            FilePath = Strgetpath[1];
            return FilePath;
        }

        /// <summary>
        /// 招商推广
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myProvider_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
        }

        private void GoodsForum_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            MessageBox.Show("功能即将推出,敬请期待...");
        }

        private void ForumGoods_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            MessageBox.Show("功能即将推出,敬请期待...");
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e) {
            // Activates the deskTop window when it is still alive; otherwise it shows this window
            // maximized and activates it.
            if (deskTop != null && !deskTop.IsDisposed) {
                deskTop.Activate();
            } else {
                this.Show();
                this.WindowState = FormWindowState.Maximized;
                this.Activate();
            }
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            // Dispatches on the item Name set in the designer, so renaming a menu item breaks its
            // case here.
            switch (e.ClickedItem.Name) {
                case "MenuItemExit":
                    ExitApp();
                    break;
                case "MenuItemClose":
                    // Only minimizes; the window is not hidden and no exit occurs.
                    this.WindowState = FormWindowState.Minimized;
                    break;
                case "MenuItemOpenMain":
                    this.Show();
                    this.WindowState = FormWindowState.Maximized;
                    break;
                default:
                    break;
            }
        }

        public void ExitApp() {
            // The confirmation and exit run only while intExit is 1.
            if (intExit == 1) {
                DialogResult dr = MessageBox.Show("确定要退出系统吗？", "星河科技", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK) {
                    // systemShutdown is set first so any close raised during exit is not
                    // cancelled. The tray icon is disposed and the server logout done before the
                    // process is killed.
                    systemShutdown = true;
                    notifyIcon1.Dispose();
                    User proxy = new User();
                    proxy.ServerLogout(PelreRen.Net.Core.User.HostName);
                    Process.GetCurrentProcess().Kill();
                    try {
                        Application.Exit();
                    } catch {
                    }
                }
            }
        }

        public void ExitReset() {            
            try {
                // Value 2 makes Desktop_FormClosing skip its logic, so this Close is not turned
                // into hide-to-tray. A new process is then started from the startup directory.
                intExit = 2;
                Close();
                Application.Exit();

                Process ps = new Process();
                // The path is built from Application.StartupPath and started with the argument
                // /Velvotec.Net.
                ps.StartInfo.FileName = Path.Combine(Application.StartupPath, "Velvotec.Net.exe");
                ps.StartInfo.Arguments = "/Velvotec.Net";
                ps.Start();
                
            } catch (Exception err) {
                throw err;
            }
            // Restores the normal close behaviour once the new process has been started.
            intExit = 1;
        }

        private void Ask_Manage_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            StartWebForm(typeof(Office.Web.AskAdmin).ToString());
        }

        private void Attentions_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            MessageBox.Show("功能即将推出,敬请期待...");
        }

        private void Attentionc_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            MessageBox.Show("功能即将推出,敬请期待...");
        }

        private void ToolsAdmin_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
        }

        
        private void VelvoTecCrm_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
        }

        private void VelvoTecJxc_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
        }

        private void VelvoTecErp_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
        }

        private void ExitSystem_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            ExitApp();
        }

        private void InnerGoods_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {
            StartWinForm(typeof(Office.TMS.GoodsAdmin).ToString());
        }

        private void InnerOrder_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e) {

        }

        /// <summary>
        /// 自动升级
        /// </summary>
        /// <param name="URL"></param>
        /// <param name="filename"></param>
        /// <param name="prog"></param>
        /// <param name="Load"></param>
        public void httpDownload(string URL, string filename, ProgressBar prog, LabelControl Load) {
            // Streams the response body to filename, which is created or overwritten, in 2048-byte
            // chunks and updates the progress controls after each chunk.
            float percent = 0;
            try {
                HttpWebRequest Myrq = (HttpWebRequest)HttpWebRequest.Create(URL);
                HttpWebResponse myrp = (HttpWebResponse)Myrq.GetResponse();
                long totalBytes = myrp.ContentLength;
                if (prog != null) {
                    // ContentLength becomes the bar maximum; with the int casts the bar tracks
                    // exact byte counts only for bodies below 2 GB.
                    prog.Maximum = (int)totalBytes;
                }
                Stream st = myrp.GetResponseStream();
                Stream so = new FileStream(filename, FileMode.Create);
                long totalDownloadedByte = 0;
                byte[] by = new byte[2048];
                int osize = st.Read(by, 0, by.Length);
                while (osize > 0) {
                    totalDownloadedByte = osize + totalDownloadedByte;
                    so.Write(by, 0, osize);
                    if (prog != null) {
                        prog.Value = (int)totalDownloadedByte;
                    }
                    osize = st.Read(by, 0, by.Length);
                    // Percent of bytes written so far, computed after the next read: 4096 of 10240
                    // bytes gives 40.
                    percent = (float)totalDownloadedByte / (float)totalBytes * 100;
                    // Load is used without a null check, unlike prog, so callers must pass a
                    // label.
                    Load.Text = "正在安装应用-当前进度" + percent.ToString() + "%";
                    // Lets the UI repaint the progress while this synchronous loop runs on the
                    // calling thread.
                    Application.DoEvents();
                }
                so.Close();
                st.Close();

            } catch (System.Exception) {
                // A bare throw rethrows the caught exception with its original stack trace.
                throw;
            }
        }

    }
}
