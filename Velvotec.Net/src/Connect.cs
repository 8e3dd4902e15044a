/*
 * Dialog that picks the edition and checks a local login. The constructor restores the last saved
 * edition from the per-user registry. Login_Click validates the name and password and loads the
 * matching AdminMaster row into LoginInfo.CurrentUser. It then re-registers this machine's login
 * with the data proxy, saves the edition and closes with DialogResult.OK. Edition can be read
 * after the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;
using PelreRen.Net.Data;

namespace Velvotec.Net
{
    /// <summary>
    /// 版本选择与本地登录
    /// </summary>
    public class Connect : FastForm
    {
        private SimpleButton Login;
        private SimpleButton Cancel;
        private TextEdit passWord;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private ComboBoxEdit userName;
        private ComboBoxEdit edition;

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.Login = new ElteRia.Win.FastEditors.SimpleButton();
            this.Cancel = new ElteRia.Win.FastEditors.SimpleButton();
            this.passWord = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl1 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl2 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl3 = new ElteRia.Win.FastEditors.LabelControl();
            this.userName = new ElteRia.Win.FastEditors.ComboBoxEdit();
            this.edition = new ElteRia.Win.FastEditors.ComboBoxEdit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.Text = "版本：";
            // 
            // edition
            // 
            this.edition.EditValue = "内贸助理";
            this.edition.Location = new System.Drawing.Point(72, 24);
            this.edition.Name = "edition";
            this.edition.Properties.Items.AddRange(new object[] {
            "内贸助理",
            "生产管家"});
            this.edition.Size = new System.Drawing.Size(173, 21);
            this.edition.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.Text = "账号：";
            // 
            // userName
            // 
            this.userName.EditValue = "admin";
            this.userName.Location = new System.Drawing.Point(72, 57);
            this.userName.Name = "userName";
            this.userName.Size = new System.Drawing.Size(173, 21);
            this.userName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.Text = "密码：";
            // 
            // passWord
            // 
            this.passWord.Location = new System.Drawing.Point(72, 90);
            this.passWord.Name = "passWord";
            this.passWord.Properties.PasswordChar = '*';
            this.passWord.Size = new System.Drawing.Size(173, 21);
            this.passWord.TabIndex = 2;
            // 
            // Login
            // 
            this.Login.Location = new System.Drawing.Point(104, 130);
            this.Login.Name = "Login";
            this.Login.Size = new System.Drawing.Size(60, 23);
            this.Login.TabIndex = 3;
            this.Login.Text = "登录(&L)";
            this.Login.Click += new System.EventHandler(this.Login_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(185, 130);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(60, 23);
            this.Cancel.TabIndex = 4;
            this.Cancel.Text = "取消(&C)";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Connect
            // 
            this.AcceptButton = this.Login;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(280, 175);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edition);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.userName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.passWord);
            this.Controls.Add(this.Login);
            this.Controls.Add(this.Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Connect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "星河助理 易点通 W1";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// 构造器
        /// </summary>
        public Connect()
        {
            // Must run before the registry read below, which replaces the designer's default
            // edition when a saved value exists.
            InitializeComponent();
            // 版本切换后重启时，沿用上次选定的版本
            edition.EditValue = Application.UserAppDataRegistry.GetValue("Edition", edition.EditValue);
        }

        /// <summary>
        /// 所选版本：1 公司（内贸助理/外贸专家/客户关系），2 厂家（生产管家）
        /// </summary>
        public int Edition
        {
            // Only the second list item's text gives 2; any other value, including empty, gives 1.
            get { return Convert.ToString(edition.EditValue) == "生产管家" ? 2 : 1; }
        }

        /// <summary>
        /// 登录事件处理
        /// </summary>
        private void Login_Click(object sender, EventArgs e)
        {
            if (this.userName.Text == "" || this.passWord.Text == "")
            {
                MessageBox.Show(this, "请输入登录名和密码!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Name and password go as one "name|password" string; a refusal returns before any
            // database or registry change.
            if (!UserManage.CheckRegUser(0, this.userName.Text + "|" + this.passWord.Text))
            {
                MessageBox.Show(this, "登录名或密码错误!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            IDbConnection cn = (new ConfigDatabase()).CreateConnection();
            IDbCommand cm = cn.CreateCommand();
            // The account may be a number or a user name; when several rows match, descending
            // order makes the highest AutoID the row read.
            cm.CommandText = "select AutoID, Username from AdminMaster where Number=@account or Username=@account order by AutoID desc";
            IDbDataParameter p = cm.CreateParameter();
            p.ParameterName = "@account";
            p.Value = this.userName.Text;
            cm.Parameters.Add(p);
            try
            {
                cn.Open();
                using (IDataReader dr = cm.ExecuteReader())
                {
                    // With no matching row, LoginInfo.CurrentUser keeps whatever ID and name it
                    // held before.
                    if (dr.Read())
                    {
                        LoginInfo.CurrentUser.LoginID = dr["AutoID"].ToString();
                        LoginInfo.CurrentUser.UserName = dr["Username"].ToString();
                    }
                }
            }
            finally
            {
                cn.Close();
            }
            LoginInfo.CurrentUser.LoginDate = DateTime.Now;
            PelreRen.Net.Core.User.HostName = Environment.MachineName;
            // 登记本机的登录, 退出时 Desktop 按机器名注销; 版本切换时重新登录, 先结束本机之前的登录
            PelreRen.DataAccessProxy.User proxy = new PelreRen.DataAccessProxy.User();
            proxy.ServerLogout(PelreRen.Net.Core.User.HostName);
            // The address is the first one DNS lists for this host, which may be IPv6; cn.Database
            // comes from the connection string and is still readable after Close.
            proxy.ServerLogin(LoginInfo.CurrentUser.LoginID, "", LoginInfo.CurrentUser.UserName, PelreRen.Net.Core.User.HostName,
                System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList[0].ToString(), cn.Database, false);
            // Saved only after a successful login, so a cancelled dialog keeps the previous
            // choice.
            Application.UserAppDataRegistry.SetValue("Edition", edition.EditValue);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消事件处理
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
