/*
 * Shows a borderless, centred login dialog that fades in, checks the entered account against a
 * remote service, and can keep the account and an encoded password in the current user's registry.
 * The constructor restores saved values through HasRemember, and the Load handler starts
 * fadeTimer, whose ticks step Opacity in the direction set by m_showing. Login_Click pings the
 * configured site's host before calling CheckLogin. On success, Login_Info records the user in
 * LoginInfo, lets Remember save or erase the registry values as checkPass dictates, and closes the
 * dialog with DialogResult.OK.
 */
using System;
using System.Data;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using ElteRia.Win.FastEditors;

using Velvotec.Net.WeiteSite;
namespace Velvotec.Net
{
    public class Web_Login : FastForm
    {
        /// <summary>
        /// Owns fadeTimer, so disposing this container in Dispose also stops and releases the
        /// timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer fadeTimer;
        private SimpleButton Login;
        private SimpleButton Cancel;
        private SimpleButton Register;
        private TextEdit passWord;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private CheckEdit checkPass;
        private ComboBoxEdit userName;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Web_Login));
            this.fadeTimer = new System.Windows.Forms.Timer(this.components);
            this.Login = new ElteRia.Win.FastEditors.SimpleButton();
            this.Cancel = new ElteRia.Win.FastEditors.SimpleButton();
            this.Register = new ElteRia.Win.FastEditors.SimpleButton();
            this.passWord = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl1 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl2 = new ElteRia.Win.FastEditors.LabelControl();
            this.checkPass = new ElteRia.Win.FastEditors.CheckEdit();
            this.userName = new ElteRia.Win.FastEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.passWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // fadeTimer
            // 
            this.fadeTimer.Interval = 50;
            this.fadeTimer.Tick += new System.EventHandler(this.fadeTimer_Tick);
            // 
            // Login
            // 
            this.Login.Location = new System.Drawing.Point(215, 256);
            this.Login.Name = "Login";
            this.Login.Size = new System.Drawing.Size(60, 23);
            this.Login.TabIndex = 6;
            this.Login.Text = "登录(&L)";
            this.Login.Click += new System.EventHandler(this.Login_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(292, 256);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(60, 23);
            this.Cancel.TabIndex = 7;
            this.Cancel.Text = "取消(&C)";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Register
            // 
            this.Register.Location = new System.Drawing.Point(370, 256);
            this.Register.Name = "Register";
            this.Register.Size = new System.Drawing.Size(60, 23);
            this.Register.TabIndex = 8;
            this.Register.Text = "注册(&R)";
            this.Register.Click += new System.EventHandler(this.Register_Click);
            // 
            // passWord
            // 
            this.passWord.Location = new System.Drawing.Point(257, 206);
            this.passWord.Name = "passWord";
            this.passWord.Properties.PasswordChar = '*';
            this.passWord.Size = new System.Drawing.Size(173, 21);
            this.passWord.TabIndex = 4;
            this.passWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.passWord_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(215, 179);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "账号：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(215, 210);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "密码：";
            // 
            // checkPass
            // 
            this.checkPass.Location = new System.Drawing.Point(255, 232);
            this.checkPass.Name = "checkPass";
            this.checkPass.Properties.Caption = "记住密码";
            this.checkPass.Size = new System.Drawing.Size(75, 19);
            this.checkPass.TabIndex = 5;
            this.checkPass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.checkPass_KeyPress);
            // 
            // userName
            // 
            this.userName.EditValue = "示例公司账号";
            this.userName.Location = new System.Drawing.Point(257, 176);
            this.userName.Name = "userName";
            this.userName.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.userName.Properties.Items.AddRange(new object[] {
            "示例公司账号"});
            this.userName.Size = new System.Drawing.Size(173, 21);
            this.userName.TabIndex = 3;
            this.userName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.userName_KeyPress);
            // 
            // Web_Login
            // 
            this.AcceptButton = this.Login;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::Velvotec.Net.Properties.Resources.Loginbg;
            this.ClientSize = new System.Drawing.Size(469, 296);
            this.Controls.Add(this.checkPass);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.passWord);
            this.Controls.Add(this.Register);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Login);
            this.Controls.Add(this.userName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Web_Login";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.Load += new System.EventHandler(this.Web_Enter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.passWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Direction of the fade: true makes each timer tick raise Opacity, false makes it lower
        /// it.
        /// </summary>
        bool m_showing = true;
        /// <summary>
        /// Remote service whose CheckLogin decides whether the typed account and password are
        /// accepted.
        /// </summary>
        WebClient myService = new WebClient();
        /// <summary>
        /// 构造器
        /// </summary>
        public Web_Login()
        {
            InitializeComponent();
            // HasRemember copies any stored name and decoded password into the editors and returns
            // true only when both values exist.
            HasRemember();
            if (HasRemember())
            {
                checkPass.Checked = true;
            }
        }
        /// <summary>
        /// 窗体加载事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Web_Enter_Load(object sender, EventArgs e)
        {
            // Starting fully transparent lets the timer ticks bring the form up to full opacity.
            this.Opacity = 0;
            Activate();
            Refresh();
            fadeTimer.Start();
            Refresh();
        }
        /// <summary>
        /// 计时器事件处理“淡入淡出”效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fadeTimer_Tick(object sender, EventArgs e)
        {
            if (m_showing)
            {
                // The step is (1000 / Interval) / 100; with Interval 50 that is 20 / 100 = 0.2, so
                // 0 reaches 1.0 in five ticks, about 250 ms.
                double d = Convert.ToDouble(1000d / fadeTimer.Interval) / 100;
                // Clamping to exactly 1.0 and stopping keeps Opacity inside its valid range when
                // the step would overshoot.
                if (this.Opacity + d >= 1.0)
                {
                    this.Opacity = 1.0;
                    fadeTimer.Stop();
                }
                else
                {
                    this.Opacity += d;
                }
            }
            else
            {
                double d = Convert.ToDouble(1000d / fadeTimer.Interval) / 100;
                // The fade-out mirrors the fade-in: it clamps at 0.0 and stops the timer instead
                // of going negative.
                if (this.Opacity - d <= 0)
                {
                    this.Opacity = 0.0;
                    fadeTimer.Stop();
                }
                else
                {
                    this.Opacity -= d;
                }
            }
        }
        /// <summary>
        /// 记住用户名和密码
        /// </summary>
        /// <param name="remember"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        private void Remember(bool remember, string userName, string password)
        {
            try
            {
                // HKCU\SOFTWARE is opened writable so that CreateSubKey can add CheckManage under
                // it, or open that key if it already exists.
                RegistryKey lmSoftware = Registry.CurrentUser.OpenSubKey("SOFTWARE", true);
                lmSoftware = lmSoftware.CreateSubKey("CheckManage", RegistryKeyPermissionCheck.Default);
                // When unchecked, each value is deleted only if present, because DeleteValue
                // throws on a missing name; any registry error here is swallowed, so a failed save
                // never blocks login.
                if (remember)
                {
                    lmSoftware.SetValue("username", userName);
                    lmSoftware.SetValue("password", PelreRen.Net.Data.Security.Encode(password));
                }
                else
                {
                    if (lmSoftware.GetValue("username") != null)
                    {
                        lmSoftware.DeleteValue("username");
                    }
                    if (lmSoftware.GetValue("password") != null)
                    {
                        lmSoftware.DeleteValue("password");
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 判断注册表中是否存有密钥
        /// </summary>
        /// <returns></returns>
        private bool HasRemember()
        {
            try
            {
                // If CheckManage does not exist, OpenSubKey returns null, GetValue then throws,
                // and the catch reports false.
                RegistryKey lmSoftware = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\CheckManage", true);
                object username = lmSoftware.GetValue("username");
                if (username != null)
                {
                    this.userName.Text = username.ToString();
                }
                object password = lmSoftware.GetValue("password");
                if (password != null)
                {
                    this.passWord.Text = PelreRen.Net.Data.Security.Decode(password.ToString());
                }
                // Either value found is still copied into its editor, but the checkbox is ticked
                // only when both are present.
                return (username != null && password != null);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 登录事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Login_Click(object sender, EventArgs e)
        {
            // Empty fields are rejected before any network work starts.
            if (this.userName.Text == "" || this.passWord.Text == "")
            {
                MessageBox.Show(this, "请输入登录名和密码!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
            try
            {
                // Only the host part of the configured site URL is pinged; a malformed URL, an
                // unreachable host, or an exception from CheckLogin all end up in the catch and
                // show the same connection message.
                System.Net.NetworkInformation.PingReply pr = p.Send(new Uri(PelreRen.Net.Data.ConfigDatabase.ReadXml("siteElteRia")).Host);
                if (pr.Status != System.Net.NetworkInformation.IPStatus.Success)
                {
                    MessageBox.Show(this, "无法连接服务器，请稍后重试!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (myService.CheckLogin(this.userName.Text, this.passWord.Text))
                    {
                        Login_Info();
                    }
                    else
                    {
                        MessageBox.Show(this, "登录名或密码错误!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "无法连接服务器，请稍后重试!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 登录信息
        /// </summary>
        private void Login_Info()
        {
            // The account text fills both Account and AccountName, and LoginTime takes the local
            // time of this successful check.
            LoginInfo.CurrentUser.Account = this.userName.Text;
            LoginInfo.CurrentUser.AccountName = this.userName.Text;                          
            LoginInfo.CurrentUser.LoginTime = DateTime.Now;
            Remember(checkPass.Checked, this.userName.Text, this.passWord.Text);
            // Setting DialogResult lets a caller that opened this form modally tell a successful
            // login from a cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 取消事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Click(object sender, EventArgs e)
        {
            // Switching m_showing makes any further timer ticks fade the form out rather than in.
            m_showing = false;
            fadeTimer.Start();
            this.Close();
        }
        /// <summary>
        /// 注册事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Register_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process UP = new System.Diagnostics.Process();
            UP.StartInfo.FileName = "IEXPLORE.EXE";
            UP.StartInfo.Arguments = new Uri(new Uri(PelreRen.Net.Data.ConfigDatabase.ReadXml("siteElteRia")), "SiteSearch/Register.html").ToString();
            UP.Start();
        }
        /// <summary>
        /// 用户名回车键事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the next control by sending a Tab key, so the user can step
            // from name to password to the checkbox.
            if (e.KeyChar == '\r')
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// 密码回车键事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void passWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// 给记住密码的复选框添加回车键事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter-to-Tab behaviour as the other editors, which from the checkbox carries
            // focus on toward the buttons.
            if (e.KeyChar == '\r')
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }
    }
}
