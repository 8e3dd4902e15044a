namespace Velvotec.Net.Office.TMS
{
    partial class ClientInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientList));
			this.labelControl1 = new ElteRia.Win.FastEditors.LabelControl();
			this.textEdit1 = new ElteRia.Win.FastEditors.TextEdit();
			this.labelControl2 = new ElteRia.Win.FastEditors.LabelControl();
			this.textEdit2 = new ElteRia.Win.FastEditors.TextEdit();
			this.labelControl3 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl4 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl5 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl6 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl7 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl8 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl9 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl10 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl11 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl12 = new ElteRia.Win.FastEditors.LabelControl();
			this.textEdit11 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit12 = new ElteRia.Win.FastEditors.TextEdit();
			this.labelControl13 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl14 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl15 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl16 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl17 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl18 = new ElteRia.Win.FastEditors.LabelControl();
			this.textEdit13 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit14 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit15 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit16 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit17 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit18 = new ElteRia.Win.FastEditors.TextEdit();
			this.labelControl19 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl20 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl21 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl22 = new ElteRia.Win.FastEditors.LabelControl();
			this.textEdit19 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit21 = new ElteRia.Win.FastEditors.TextEdit();
			this.labelControl23 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl24 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl25 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl26 = new ElteRia.Win.FastEditors.LabelControl();
			this.textEdit23 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit24 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit25 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit26 = new ElteRia.Win.FastEditors.TextEdit();
			this.labelControl27 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl28 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl29 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl30 = new ElteRia.Win.FastEditors.LabelControl();
			this.textEdit27 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit28 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit29 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit30 = new ElteRia.Win.FastEditors.TextEdit();
			this.News = new ElteRia.Win.FastEditors.SimpleButton();
			this.Mend = new ElteRia.Win.FastEditors.SimpleButton();
			this.Exit = new ElteRia.Win.FastEditors.SimpleButton();
			this.memoEdit1 = new ElteRia.Win.FastEditors.MemoEdit();
			this.memoEdit2 = new ElteRia.Win.FastEditors.MemoEdit();
			this.labelControl31 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl32 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl33 = new ElteRia.Win.FastEditors.LabelControl();
			this.labelControl34 = new ElteRia.Win.FastEditors.LabelControl();
			this.textEdit20 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit22 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit31 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit32 = new ElteRia.Win.FastEditors.TextEdit();
			this.textEdit3 = new ElteRia.Win.FastEditors.ComboBoxEdit();
			this.textEdit4 = new ElteRia.Win.FastEditors.ComboBoxEdit();
			this.textEdit7 = new ElteRia.Win.FastEditors.ComboBoxEdit();
			this.textEdit8 = new ElteRia.Win.FastEditors.ComboBoxEdit();
			this.textEdit10 = new ElteRia.Win.FastEditors.ComboBoxEdit();
			this.textEdit9 = new ElteRia.Win.FastEditors.ButtonEdit();
			this.textEdit6 = new ElteRia.Win.FastEditors.ButtonEdit();
			this.textEdit5 = new ElteRia.Win.FastEditors.ButtonEdit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit25.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit26.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit27.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit30.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit32.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(15, 22);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(52, 14);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "客户编号:";
			// 
			// textEdit1
			// 
			this.textEdit1.Location = new System.Drawing.Point(73, 19);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Size = new System.Drawing.Size(90, 21);
			this.textEdit1.TabIndex = 1;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(172, 22);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(52, 14);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "会员编号:";
			// 
			// textEdit2
			// 
			this.textEdit2.Location = new System.Drawing.Point(230, 19);
			this.textEdit2.Name = "textEdit2";
			this.textEdit2.Size = new System.Drawing.Size(90, 21);
			this.textEdit2.TabIndex = 1;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(329, 22);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(52, 14);
			this.labelControl3.TabIndex = 0;
			this.labelControl3.Text = "是否启用:";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(486, 22);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(52, 14);
			this.labelControl4.TabIndex = 0;
			this.labelControl4.Text = "是否共享:";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(15, 47);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(52, 14);
			this.labelControl5.TabIndex = 0;
			this.labelControl5.Text = "客户分类:";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(172, 47);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(52, 14);
			this.labelControl6.TabIndex = 0;
			this.labelControl6.Text = "客户来源:";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(329, 47);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(52, 14);
			this.labelControl7.TabIndex = 0;
			this.labelControl7.Text = "客户等级:";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(486, 47);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(52, 14);
			this.labelControl8.TabIndex = 0;
			this.labelControl8.Text = "客户状态:";
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(15, 72);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(52, 14);
			this.labelControl9.TabIndex = 0;
			this.labelControl9.Text = "客户区域:";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(486, 72);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(52, 14);
			this.labelControl10.TabIndex = 0;
			this.labelControl10.Text = "客户关系:";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(15, 97);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(52, 14);
			this.labelControl11.TabIndex = 0;
			this.labelControl11.Text = "客户地址:";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(486, 97);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(52, 14);
			this.labelControl12.TabIndex = 0;
			this.labelControl12.Text = "邮政编码:";
			// 
			// textEdit11
			// 
			this.textEdit11.Location = new System.Drawing.Point(73, 94);
			this.textEdit11.Name = "textEdit11";
			this.textEdit11.Size = new System.Drawing.Size(404, 21);
			this.textEdit11.TabIndex = 1;
			// 
			// textEdit12
			// 
			this.textEdit12.Location = new System.Drawing.Point(544, 94);
			this.textEdit12.Name = "textEdit12";
			this.textEdit12.Size = new System.Drawing.Size(90, 21);
			this.textEdit12.TabIndex = 1;
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(15, 122);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(52, 14);
			this.labelControl13.TabIndex = 0;
			this.labelControl13.Text = "客户全称:";
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(15, 147);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(52, 14);
			this.labelControl14.TabIndex = 0;
			this.labelControl14.Text = "电　　话:";
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(329, 122);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(52, 14);
			this.labelControl15.TabIndex = 0;
			this.labelControl15.Text = "客户简称:";
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(329, 147);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(52, 14);
			this.labelControl16.TabIndex = 0;
			this.labelControl16.Text = "传　　真:";
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(486, 122);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(52, 14);
			this.labelControl17.TabIndex = 0;
			this.labelControl17.Text = "联 系 人 :";
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(486, 147);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(52, 14);
			this.labelControl18.TabIndex = 0;
			this.labelControl18.Text = "移动手机:";
			// 
			// textEdit13
			// 
			this.textEdit13.Location = new System.Drawing.Point(73, 119);
			this.textEdit13.Name = "textEdit13";
			this.textEdit13.Size = new System.Drawing.Size(247, 21);
			this.textEdit13.TabIndex = 1;
			// 
			// textEdit14
			// 
			this.textEdit14.Location = new System.Drawing.Point(73, 144);
			this.textEdit14.Name = "textEdit14";
			this.textEdit14.Size = new System.Drawing.Size(247, 21);
			this.textEdit14.TabIndex = 1;
			// 
			// textEdit15
			// 
			this.textEdit15.Location = new System.Drawing.Point(387, 119);
			this.textEdit15.Name = "textEdit15";
			this.textEdit15.Size = new System.Drawing.Size(90, 21);
			this.textEdit15.TabIndex = 1;
			// 
			// textEdit16
			// 
			this.textEdit16.Location = new System.Drawing.Point(387, 144);
			this.textEdit16.Name = "textEdit16";
			this.textEdit16.Size = new System.Drawing.Size(90, 21);
			this.textEdit16.TabIndex = 1;
			// 
			// textEdit17
			// 
			this.textEdit17.Location = new System.Drawing.Point(544, 119);
			this.textEdit17.Name = "textEdit17";
			this.textEdit17.Size = new System.Drawing.Size(90, 21);
			this.textEdit17.TabIndex = 1;
			// 
			// textEdit18
			// 
			this.textEdit18.Location = new System.Drawing.Point(544, 144);
			this.textEdit18.Name = "textEdit18";
			this.textEdit18.Size = new System.Drawing.Size(90, 21);
			this.textEdit18.TabIndex = 1;
			// 
			// labelControl19
			// 
			this.labelControl19.Location = new System.Drawing.Point(15, 172);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(52, 14);
			this.labelControl19.TabIndex = 0;
			this.labelControl19.Text = "企业邮箱:";
			// 
			// labelControl20
			// 
			this.labelControl20.Location = new System.Drawing.Point(15, 197);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(52, 14);
			this.labelControl20.TabIndex = 0;
			this.labelControl20.Text = "主营业务:";
			// 
			// labelControl21
			// 
			this.labelControl21.Location = new System.Drawing.Point(329, 172);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(52, 14);
			this.labelControl21.TabIndex = 0;
			this.labelControl21.Text = "企业网址:";
			// 
			// labelControl22
			// 
			this.labelControl22.Location = new System.Drawing.Point(329, 197);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(52, 14);
			this.labelControl22.TabIndex = 0;
			this.labelControl22.Text = "客户描述:";
			// 
			// textEdit19
			// 
			this.textEdit19.Location = new System.Drawing.Point(73, 169);
			this.textEdit19.Name = "textEdit19";
			this.textEdit19.Size = new System.Drawing.Size(247, 21);
			this.textEdit19.TabIndex = 1;
			// 
			// textEdit21
			// 
			this.textEdit21.Location = new System.Drawing.Point(387, 169);
			this.textEdit21.Name = "textEdit21";
			this.textEdit21.Size = new System.Drawing.Size(247, 21);
			this.textEdit21.TabIndex = 1;
			// 
			// labelControl23
			// 
			this.labelControl23.Location = new System.Drawing.Point(15, 247);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(52, 14);
			this.labelControl23.TabIndex = 0;
			this.labelControl23.Text = "开户银行:";
			// 
			// labelControl24
			// 
			this.labelControl24.Location = new System.Drawing.Point(15, 272);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(52, 14);
			this.labelControl24.TabIndex = 0;
			this.labelControl24.Text = "银行代码:";
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(329, 247);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(52, 14);
			this.labelControl25.TabIndex = 0;
			this.labelControl25.Text = "账　　号:";
			// 
			// labelControl26
			// 
			this.labelControl26.Location = new System.Drawing.Point(329, 272);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(52, 14);
			this.labelControl26.TabIndex = 0;
			this.labelControl26.Text = "付款方式:";
			// 
			// textEdit23
			// 
			this.textEdit23.Location = new System.Drawing.Point(73, 244);
			this.textEdit23.Name = "textEdit23";
			this.textEdit23.Size = new System.Drawing.Size(247, 21);
			this.textEdit23.TabIndex = 1;
			// 
			// textEdit24
			// 
			this.textEdit24.Location = new System.Drawing.Point(73, 269);
			this.textEdit24.Name = "textEdit24";
			this.textEdit24.Size = new System.Drawing.Size(247, 21);
			this.textEdit24.TabIndex = 1;
			// 
			// textEdit25
			// 
			this.textEdit25.Location = new System.Drawing.Point(387, 244);
			this.textEdit25.Name = "textEdit25";
			this.textEdit25.Size = new System.Drawing.Size(247, 21);
			this.textEdit25.TabIndex = 1;
			// 
			// textEdit26
			// 
			this.textEdit26.Location = new System.Drawing.Point(387, 269);
			this.textEdit26.Name = "textEdit26";
			this.textEdit26.Size = new System.Drawing.Size(247, 21);
			this.textEdit26.TabIndex = 1;
			// 
			// labelControl27
			// 
			this.labelControl27.Location = new System.Drawing.Point(15, 297);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(52, 14);
			this.labelControl27.TabIndex = 0;
			this.labelControl27.Text = "默认货币:";
			// 
			// labelControl28
			// 
			this.labelControl28.Location = new System.Drawing.Point(172, 297);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(52, 14);
			this.labelControl28.TabIndex = 0;
			this.labelControl28.Text = "信用额度:";
			// 
			// labelControl29
			// 
			this.labelControl29.Location = new System.Drawing.Point(329, 297);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(52, 14);
			this.labelControl29.TabIndex = 0;
			this.labelControl29.Text = "默认港口:";
			// 
			// labelControl30
			// 
			this.labelControl30.Location = new System.Drawing.Point(486, 297);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(52, 14);
			this.labelControl30.TabIndex = 0;
			this.labelControl30.Text = "最底订量:";
			// 
			// textEdit27
			// 
			this.textEdit27.Location = new System.Drawing.Point(73, 294);
			this.textEdit27.Name = "textEdit27";
			this.textEdit27.Size = new System.Drawing.Size(90, 21);
			this.textEdit27.TabIndex = 1;
			// 
			// textEdit28
			// 
			this.textEdit28.Location = new System.Drawing.Point(230, 294);
			this.textEdit28.Name = "textEdit28";
			this.textEdit28.Size = new System.Drawing.Size(90, 21);
			this.textEdit28.TabIndex = 1;
			// 
			// textEdit29
			// 
			this.textEdit29.Location = new System.Drawing.Point(387, 294);
			this.textEdit29.Name = "textEdit29";
			this.textEdit29.Size = new System.Drawing.Size(90, 21);
			this.textEdit29.TabIndex = 1;
			// 
			// textEdit30
			// 
			this.textEdit30.Location = new System.Drawing.Point(544, 294);
			this.textEdit30.Name = "textEdit30";
			this.textEdit30.Size = new System.Drawing.Size(90, 21);
			this.textEdit30.TabIndex = 1;
			// 
			// News
			// 
			this.News.Location = new System.Drawing.Point(15, 361);
			this.News.Name = "News";
			this.News.Size = new System.Drawing.Size(75, 23);
			this.News.TabIndex = 2;
			this.News.Text = "新建(&N)";
			this.News.Click += new System.EventHandler(this.News_Click);
			// 
			// Mend
			// 
			this.Mend.Location = new System.Drawing.Point(473, 361);
			this.Mend.Name = "Mend";
			this.Mend.Size = new System.Drawing.Size(75, 23);
			this.Mend.TabIndex = 2;
			this.Mend.Text = "保存(&S)";
			this.Mend.Click += new System.EventHandler(this.Mend_Click);
			// 
			// Exit
			// 
			this.Exit.Location = new System.Drawing.Point(559, 361);
			this.Exit.Name = "Exit";
			this.Exit.Size = new System.Drawing.Size(75, 23);
			this.Exit.TabIndex = 2;
			this.Exit.Text = "退出(&E)";
			this.Exit.Click += new System.EventHandler(this.Exit_Click);
			// 
			// memoEdit1
			// 
			this.memoEdit1.Location = new System.Drawing.Point(73, 194);
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Size = new System.Drawing.Size(247, 46);
			this.memoEdit1.TabIndex = 3;
			// 
			// memoEdit2
			// 
			this.memoEdit2.Location = new System.Drawing.Point(387, 194);
			this.memoEdit2.Name = "memoEdit2";
			this.memoEdit2.Size = new System.Drawing.Size(247, 46);
			this.memoEdit2.TabIndex = 3;
			// 
			// labelControl31
			// 
			this.labelControl31.Location = new System.Drawing.Point(15, 322);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new System.Drawing.Size(52, 14);
			this.labelControl31.TabIndex = 0;
			this.labelControl31.Text = "创建人员:";
			// 
			// labelControl32
			// 
			this.labelControl32.Location = new System.Drawing.Point(172, 322);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new System.Drawing.Size(52, 14);
			this.labelControl32.TabIndex = 0;
			this.labelControl32.Text = "创建日期:";
			// 
			// labelControl33
			// 
			this.labelControl33.Location = new System.Drawing.Point(329, 322);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new System.Drawing.Size(52, 14);
			this.labelControl33.TabIndex = 0;
			this.labelControl33.Text = "修改人员:";
			// 
			// labelControl34
			// 
			this.labelControl34.Location = new System.Drawing.Point(486, 322);
			this.labelControl34.Name = "labelControl34";
			this.labelControl34.Size = new System.Drawing.Size(52, 14);
			this.labelControl34.TabIndex = 0;
			this.labelControl34.Text = "修改日期:";
			// 
			// textEdit20
			// 
			this.textEdit20.Location = new System.Drawing.Point(73, 319);
			this.textEdit20.Name = "textEdit20";
			this.textEdit20.Size = new System.Drawing.Size(90, 21);
			this.textEdit20.TabIndex = 1;
			// 
			// textEdit22
			// 
			this.textEdit22.Location = new System.Drawing.Point(230, 319);
			this.textEdit22.Name = "textEdit22";
			this.textEdit22.Size = new System.Drawing.Size(90, 21);
			this.textEdit22.TabIndex = 1;
			// 
			// textEdit31
			// 
			this.textEdit31.Location = new System.Drawing.Point(387, 319);
			this.textEdit31.Name = "textEdit31";
			this.textEdit31.Size = new System.Drawing.Size(90, 21);
			this.textEdit31.TabIndex = 1;
			// 
			// textEdit32
			// 
			this.textEdit32.Location = new System.Drawing.Point(544, 319);
			this.textEdit32.Name = "textEdit32";
			this.textEdit32.Size = new System.Drawing.Size(90, 21);
			this.textEdit32.TabIndex = 1;
			// 
			// textEdit3
			// 
			this.textEdit3.Location = new System.Drawing.Point(387, 19);
			this.textEdit3.Name = "textEdit3";
			this.textEdit3.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
			this.textEdit3.Size = new System.Drawing.Size(90, 21);
			this.textEdit3.TabIndex = 1;
			// 
			// textEdit4
			// 
			this.textEdit4.Location = new System.Drawing.Point(544, 19);
			this.textEdit4.Name = "textEdit4";
			this.textEdit4.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
			this.textEdit4.Size = new System.Drawing.Size(90, 21);
			this.textEdit4.TabIndex = 1;
			// 
			// textEdit7
			// 
			this.textEdit7.Location = new System.Drawing.Point(387, 44);
			this.textEdit7.Name = "textEdit7";
			this.textEdit7.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
			this.textEdit7.Size = new System.Drawing.Size(90, 21);
			this.textEdit7.TabIndex = 1;
			// 
			// textEdit8
			// 
			this.textEdit8.Location = new System.Drawing.Point(544, 44);
			this.textEdit8.Name = "textEdit8";
			this.textEdit8.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
			this.textEdit8.Size = new System.Drawing.Size(90, 21);
			this.textEdit8.TabIndex = 1;
			// 
			// textEdit10
			// 
			this.textEdit10.Location = new System.Drawing.Point(544, 69);
			this.textEdit10.Name = "textEdit10";
			this.textEdit10.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
			this.textEdit10.Size = new System.Drawing.Size(90, 21);
			this.textEdit10.TabIndex = 1;
			// 
			// textEdit9
			// 
			this.textEdit9.Location = new System.Drawing.Point(73, 69);
			this.textEdit9.Name = "textEdit9";
			this.textEdit9.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
			this.textEdit9.Size = new System.Drawing.Size(404, 21);
			this.textEdit9.TabIndex = 1;
			// 
			// textEdit6
			// 
			this.textEdit6.Location = new System.Drawing.Point(230, 44);
			this.textEdit6.Name = "textEdit6";
			this.textEdit6.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
			this.textEdit6.Size = new System.Drawing.Size(90, 21);
			this.textEdit6.TabIndex = 1;
			// 
			// textEdit5
			// 
			this.textEdit5.Location = new System.Drawing.Point(73, 44);
			this.textEdit5.Name = "textEdit5";
			this.textEdit5.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
			this.textEdit5.Size = new System.Drawing.Size(90, 21);
			this.textEdit5.TabIndex = 1;
			// 
			// ClientInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(650, 406);
			this.Controls.Add(this.memoEdit2);
			this.Controls.Add(this.memoEdit1);
			this.Controls.Add(this.Exit);
			this.Controls.Add(this.Mend);
			this.Controls.Add(this.News);
			this.Controls.Add(this.textEdit32);
			this.Controls.Add(this.textEdit30);
			this.Controls.Add(this.textEdit18);
			this.Controls.Add(this.textEdit17);
			this.Controls.Add(this.textEdit31);
			this.Controls.Add(this.textEdit29);
			this.Controls.Add(this.textEdit12);
			this.Controls.Add(this.textEdit26);
			this.Controls.Add(this.textEdit16);
			this.Controls.Add(this.textEdit25);
			this.Controls.Add(this.textEdit21);
			this.Controls.Add(this.textEdit15);
			this.Controls.Add(this.textEdit22);
			this.Controls.Add(this.textEdit28);
			this.Controls.Add(this.textEdit2);
			this.Controls.Add(this.textEdit11);
			this.Controls.Add(this.textEdit24);
			this.Controls.Add(this.textEdit14);
			this.Controls.Add(this.textEdit23);
			this.Controls.Add(this.textEdit19);
			this.Controls.Add(this.textEdit20);
			this.Controls.Add(this.textEdit13);
			this.Controls.Add(this.textEdit27);
			this.Controls.Add(this.labelControl34);
			this.Controls.Add(this.textEdit1);
			this.Controls.Add(this.labelControl30);
			this.Controls.Add(this.labelControl8);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.labelControl18);
			this.Controls.Add(this.labelControl33);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.labelControl29);
			this.Controls.Add(this.labelControl17);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl12);
			this.Controls.Add(this.labelControl26);
			this.Controls.Add(this.labelControl10);
			this.Controls.Add(this.labelControl22);
			this.Controls.Add(this.labelControl11);
			this.Controls.Add(this.labelControl16);
			this.Controls.Add(this.labelControl25);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.labelControl21);
			this.Controls.Add(this.labelControl24);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.labelControl20);
			this.Controls.Add(this.labelControl15);
			this.Controls.Add(this.labelControl23);
			this.Controls.Add(this.labelControl32);
			this.Controls.Add(this.labelControl14);
			this.Controls.Add(this.labelControl28);
			this.Controls.Add(this.labelControl19);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl31);
			this.Controls.Add(this.labelControl13);
			this.Controls.Add(this.labelControl27);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.textEdit3);
			this.Controls.Add(this.textEdit4);
			this.Controls.Add(this.textEdit7);
			this.Controls.Add(this.textEdit8);
			this.Controls.Add(this.textEdit10);
			this.Controls.Add(this.textEdit9);
			this.Controls.Add(this.textEdit6);
			this.Controls.Add(this.textEdit5);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ClientList";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "客户资料";
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit25.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit26.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit27.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit30.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit32.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private ElteRia.Win.FastEditors.LabelControl labelControl1;
		private ElteRia.Win.FastEditors.TextEdit textEdit1;
		private ElteRia.Win.FastEditors.LabelControl labelControl2;
		private ElteRia.Win.FastEditors.TextEdit textEdit2;
		private ElteRia.Win.FastEditors.LabelControl labelControl3;
		private ElteRia.Win.FastEditors.LabelControl labelControl4;
		private ElteRia.Win.FastEditors.LabelControl labelControl5;
		private ElteRia.Win.FastEditors.LabelControl labelControl6;
		private ElteRia.Win.FastEditors.LabelControl labelControl7;
		private ElteRia.Win.FastEditors.LabelControl labelControl8;
		private ElteRia.Win.FastEditors.LabelControl labelControl9;
		private ElteRia.Win.FastEditors.LabelControl labelControl10;
		private ElteRia.Win.FastEditors.LabelControl labelControl11;
		private ElteRia.Win.FastEditors.LabelControl labelControl12;
		private ElteRia.Win.FastEditors.TextEdit textEdit11;
		private ElteRia.Win.FastEditors.TextEdit textEdit12;
		private ElteRia.Win.FastEditors.LabelControl labelControl13;
		private ElteRia.Win.FastEditors.LabelControl labelControl14;
		private ElteRia.Win.FastEditors.LabelControl labelControl15;
		private ElteRia.Win.FastEditors.LabelControl labelControl16;
		private ElteRia.Win.FastEditors.LabelControl labelControl17;
		private ElteRia.Win.FastEditors.LabelControl labelControl18;
		private ElteRia.Win.FastEditors.TextEdit textEdit13;
		private ElteRia.Win.FastEditors.TextEdit textEdit14;
		private ElteRia.Win.FastEditors.TextEdit textEdit15;
		private ElteRia.Win.FastEditors.TextEdit textEdit16;
		private ElteRia.Win.FastEditors.TextEdit textEdit17;
		private ElteRia.Win.FastEditors.TextEdit textEdit18;
		private ElteRia.Win.FastEditors.LabelControl labelControl19;
		private ElteRia.Win.FastEditors.LabelControl labelControl20;
		private ElteRia.Win.FastEditors.LabelControl labelControl21;
		private ElteRia.Win.FastEditors.LabelControl labelControl22;
		private ElteRia.Win.FastEditors.TextEdit textEdit19;
		private ElteRia.Win.FastEditors.TextEdit textEdit21;
		private ElteRia.Win.FastEditors.LabelControl labelControl23;
		private ElteRia.Win.FastEditors.LabelControl labelControl24;
		private ElteRia.Win.FastEditors.LabelControl labelControl25;
		private ElteRia.Win.FastEditors.LabelControl labelControl26;
		private ElteRia.Win.FastEditors.TextEdit textEdit23;
		private ElteRia.Win.FastEditors.TextEdit textEdit24;
		private ElteRia.Win.FastEditors.TextEdit textEdit25;
		private ElteRia.Win.FastEditors.TextEdit textEdit26;
		private ElteRia.Win.FastEditors.LabelControl labelControl27;
		private ElteRia.Win.FastEditors.LabelControl labelControl28;
		private ElteRia.Win.FastEditors.LabelControl labelControl29;
		private ElteRia.Win.FastEditors.LabelControl labelControl30;
		private ElteRia.Win.FastEditors.TextEdit textEdit27;
		private ElteRia.Win.FastEditors.TextEdit textEdit28;
		private ElteRia.Win.FastEditors.TextEdit textEdit29;
		private ElteRia.Win.FastEditors.TextEdit textEdit30;
		private ElteRia.Win.FastEditors.SimpleButton News;
		private ElteRia.Win.FastEditors.SimpleButton Mend;
		private ElteRia.Win.FastEditors.SimpleButton Exit;
		private ElteRia.Win.FastEditors.MemoEdit memoEdit1;
		private ElteRia.Win.FastEditors.MemoEdit memoEdit2;
		private ElteRia.Win.FastEditors.LabelControl labelControl31;
		private ElteRia.Win.FastEditors.LabelControl labelControl32;
		private ElteRia.Win.FastEditors.LabelControl labelControl33;
		private ElteRia.Win.FastEditors.LabelControl labelControl34;
		private ElteRia.Win.FastEditors.TextEdit textEdit20;
		private ElteRia.Win.FastEditors.TextEdit textEdit22;
		private ElteRia.Win.FastEditors.TextEdit textEdit31;
		private ElteRia.Win.FastEditors.TextEdit textEdit32;
		private ElteRia.Win.FastEditors.ComboBoxEdit textEdit3;
		private ElteRia.Win.FastEditors.ComboBoxEdit textEdit4;
		private ElteRia.Win.FastEditors.ComboBoxEdit textEdit7;
		private ElteRia.Win.FastEditors.ComboBoxEdit textEdit8;
		private ElteRia.Win.FastEditors.ComboBoxEdit textEdit10;
		private ElteRia.Win.FastEditors.ButtonEdit textEdit9;
		private ElteRia.Win.FastEditors.ButtonEdit textEdit6;
		private ElteRia.Win.FastEditors.ButtonEdit textEdit5;
    }
}
