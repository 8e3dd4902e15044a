/*
 * Edits five SQL Server connection settings and four site parameters kept under the application's
 * Config folder. Construction decodes each stored connection string through the data library's
 * Security.Decode and splits it into server, catalog, user and password boxes. It then reads the
 * four parameter elements straight from DraneVex.xml. Save rebuilds every connection string in one
 * fixed key order, encodes it, writes all nine elements back and closes the window with an OK
 * result. Each Test button builds the same string from the boxes as they are now and tries to open
 * a SqlConnection, reporting the outcome in a message box without saving anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;
using System.Xml;
using System.Data.SqlClient;
using PelreRen.Net.Data;
using System.Data;

namespace Velvotec.Net.SiteAdmin
{
    /// <summary>
    /// Settings window for five database connections and four site parameters. Each connection is
    /// stored as one encoded string, and the site parameters are stored as plain element text.
    /// </summary>
    public class Config : FastForm
    {
        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        /// <summary>
        /// Each database group has four boxes, named dbip, name, user and pass plus a group suffix.
        /// The constructor fills them, and both WriteXml and the Test handlers read them back. A
        /// new group or field therefore has to be added in all three places with the same
        /// positional order.
        /// </summary>
        private TextEdit dbipNative;
        private TextEdit nameNative;
        private TextEdit userNative;
        private TextEdit passNative;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private LabelControl labelControl8;
        private TextEdit passRemote;
        private LabelControl labelControl5;
        private TextEdit dbipRemote;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private TextEdit nameRemote;
        private TextEdit userRemote;
        private SimpleButton SaveConfig;
        /// <summary>
        /// These four parameter boxes have the same names as the XML tags they are read from and
        /// written to: lastupDate, downPicDir, siteAdmin and siteElteRia. Their text goes to the
        /// file unchanged, with no format check.
        /// </summary>
        private TextEdit lastupDate;
        private LabelControl labelControl9;
        private TextEdit downPicDir;
        private LabelControl labelControl10;
        private GroupControl groupControl3;
        private LabelControl labelControl11;
        private TextEdit passOthers;
        private LabelControl labelControl12;
        private TextEdit dbipOthers;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private TextEdit nameOthers;
        private TextEdit userOthers;
        private LabelControl labelControl15;
        private TextEdit siteAdmin;
        private LabelControl labelControl16;
        private TextEdit siteElteRia;
        /// <summary>
        /// The five Test buttons only try a connection with the values currently in the boxes. None
        /// of them writes to the file, so a test that passes still needs Save to take effect.
        /// </summary>
        private SimpleButton TestNative;
        private SimpleButton TestRemote;
        private SimpleButton TestOthers;
        private GroupControl groupControl4;
        private LabelControl labelControl17;
        private TextEdit passElteRia;
        private TextEdit dbipElteRia;
        private LabelControl labelControl18;
        private TextEdit userElteRia;
        private TextEdit nameElteRia;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private SimpleButton TestElteRia;
        private GroupControl groupControl5;
        private SimpleButton TestFiscal;
        private GroupControl groupControl6;
        private LabelControl labelControl21;
        private TextEdit passFiscal;
        private LabelControl labelControl22;
        private TextEdit dbipFiscal;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private TextEdit nameFiscal;
        private TextEdit userFiscal;
        /// <summary>
        /// Any exception raised in this constructor, whether from the file, the decode or a split
        /// index, reaches the code that creates the form, and no window is returned.
        /// </summary>
        public Config()
        {
            // InitializeComponent has to run before the assignments below. The text boxes are null
            // until it creates them, so setting their Text earlier would throw
            // NullReferenceException.
            InitializeComponent();
            // This document is used only for the four site parameters read at the end. Load throws
            // if the file is missing or is not well-formed XML, and then the form is never built.
            XmlDocument xmlDoc = new XmlDocument();
            //加载Xml文件
            xmlDoc.Load(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "DraneVex.xml"));
            // Fields are taken by position from the decoded string. For example, "Data
            // Source=srv;Initial catalog=db;User ID=sa;Password=pw;..." split on '=' gives
            // "srv;Initial catalog" at index 1, and cutting that at ';' leaves "srv". Indexes 2, 3
            // and 4 give "db", "sa" and "pw". A value that contains '=' or ';' shifts or cuts the
            // later fields.
            dbipNative.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_NativeLink")).Split('=')[1].Split(';')[0];
            nameNative.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_NativeLink")).Split('=')[2].Split(';')[0];
            userNative.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_NativeLink")).Split('=')[3].Split(';')[0];
            // Each field reads and decodes the stored value again. If a decoded string splits on
            // '=' into fewer than five parts, the [4] index throws IndexOutOfRangeException and
            // construction stops before the later groups are filled.
            passNative.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_NativeLink")).Split('=')[4].Split(';')[0];

            // This group and the three that follow use the same positional split. A stored string
            // whose keys come in a different order fills the boxes with the wrong pieces without
            // raising an error.
            dbipElteRia.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_ElteRiaLink")).Split('=')[1].Split(';')[0];
            nameElteRia.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_ElteRiaLink")).Split('=')[2].Split(';')[0];
            userElteRia.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_ElteRiaLink")).Split('=')[3].Split(';')[0];
            passElteRia.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_ElteRiaLink")).Split('=')[4].Split(';')[0];

            dbipRemote.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_RemoteLink")).Split('=')[1].Split(';')[0];
            nameRemote.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_RemoteLink")).Split('=')[2].Split(';')[0];
            userRemote.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_RemoteLink")).Split('=')[3].Split(';')[0];
            passRemote.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_RemoteLink")).Split('=')[4].Split(';')[0];

            dbipFiscal.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_FiscalLink")).Split('=')[1].Split(';')[0];
            nameFiscal.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_FiscalLink")).Split('=')[2].Split(';')[0];
            userFiscal.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_FiscalLink")).Split('=')[3].Split(';')[0];
            passFiscal.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_FiscalLink")).Split('=')[4].Split(';')[0];

            dbipOthers.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_OthersLink")).Split('=')[1].Split(';')[0];
            nameOthers.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_OthersLink")).Split('=')[2].Split(';')[0];
            userOthers.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_OthersLink")).Split('=')[3].Split(';')[0];
            passOthers.Text = PelreRen.Net.Data.Security.Decode(PelreRen.Net.Data.ConfigDatabase.ReadXml("db_OthersLink")).Split('=')[4].Split(';')[0];



            // The indexer returns null when no element has this tag, so InnerText throws and
            // construction fails. If several elements share the tag, only the first one is read.
            lastupDate.Text = xmlDoc.GetElementsByTagName("lastupDate")[0].InnerText;
            // If an element exists but is empty, InnerText returns an empty string rather than
            // null, so the box is simply left blank.
            downPicDir.Text = xmlDoc.GetElementsByTagName("downPicDir")[0].InnerText;
            siteAdmin.Text = xmlDoc.GetElementsByTagName("siteAdmin")[0].InnerText;
            siteElteRia.Text = xmlDoc.GetElementsByTagName("siteElteRia")[0].InnerText;
        }
        /// <summary>
        /// Loads the file, overwrites the five connection elements and the four parameter elements,
        /// and saves back to the same path. Anything else in the file stays as it was loaded.
        /// </summary>
        public void WriteXml(int str)
        {
            // The file is loaded fresh from disk here rather than reusing the constructor's
            // document. Elements this method does not touch are kept as they are on disk at the
            // moment of saving.
            XmlDocument xmlDoc = new XmlDocument();
            //加载Xml文件
            xmlDoc.Load(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "DraneVex.xml"));

            // Every one of the nine tags must exist. If one is missing, the indexer returns null
            // and setting InnerText throws NullReferenceException, so a file lacking any of them
            // cannot be saved from this form.
            XmlNode nativeLink = xmlDoc.GetElementsByTagName("db_NativeLink")[0];
            // The key order here must match the indexes the constructor splits on: Data Source is
            // 1, Initial catalog is 2, User ID is 3 and Password is 4. Adding or moving a key
            // before Password breaks reading the file back.
            nativeLink.InnerText = PelreRen.Net.Data.Security.Encode(string.Format("Data Source={0};Initial catalog={1};User ID={2};Password={3};Persist Security Info=True;Pooling=true;", dbipNative.Text, nameNative.Text, userNative.Text, passNative.Text));

            // Assigning InnerText replaces the element's children with one text node, and markup
            // characters are escaped when saved. Whatever characters Encode returns are therefore
            // stored as text.
            XmlNode elteRiaLink = xmlDoc.GetElementsByTagName("db_ElteRiaLink")[0];
            elteRiaLink.InnerText = PelreRen.Net.Data.Security.Encode(string.Format("Data Source={0};Initial catalog={1};User ID={2};Password={3};Persist Security Info=True;Pooling=true;", dbipElteRia.Text, nameElteRia.Text, userElteRia.Text, passElteRia.Text));

            XmlNode remoteLink = xmlDoc.GetElementsByTagName("db_RemoteLink")[0];
            remoteLink.InnerText = PelreRen.Net.Data.Security.Encode(string.Format("Data Source={0};Initial catalog={1};User ID={2};Password={3};Persist Security Info=True;Pooling=true;", dbipRemote.Text, nameRemote.Text, userRemote.Text, passRemote.Text));

            XmlNode fiscalLink = xmlDoc.GetElementsByTagName("db_FiscalLink")[0];
            fiscalLink.InnerText = PelreRen.Net.Data.Security.Encode(string.Format("Data Source={0};Initial catalog={1};User ID={2};Password={3};Persist Security Info=True;Pooling=true;", dbipFiscal.Text, nameFiscal.Text, userFiscal.Text, passFiscal.Text));

            XmlNode othersLink = xmlDoc.GetElementsByTagName("db_OthersLink")[0];
            othersLink.InnerText = PelreRen.Net.Data.Security.Encode(string.Format("Data Source={0};Initial catalog={1};User ID={2};Password={3};Persist Security Info=True;Pooling=true;", dbipOthers.Text, nameOthers.Text, userOthers.Text, passOthers.Text));

            // These values are stored exactly as typed. For example, lastupDate is not parsed or
            // checked as a date here.
            xmlDoc.GetElementsByTagName("lastupDate")[0].InnerText = lastupDate.Text;
            xmlDoc.GetElementsByTagName("downPicDir")[0].InnerText = downPicDir.Text;
            xmlDoc.GetElementsByTagName("siteAdmin")[0].InnerText = siteAdmin.Text;
            xmlDoc.GetElementsByTagName("siteElteRia")[0].InnerText = siteElteRia.Text;

            // Save runs only after every element has been set. If any lookup throws first, the
            // file on disk keeps its old content.
            xmlDoc.Save(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "DraneVex.xml"));
        }

        /// <summary>
        /// If WriteXml throws, DialogResult is never set to OK and the window stays open. The
        /// message box appears while the form is still shown.
        /// </summary>
        private void SaveConfig_Click(object sender, EventArgs e)
        {
            // WriteXml runs first, so the OK result and the success message are reached only after
            // the file has been saved.
            WriteXml(1);
            this.DialogResult = DialogResult.OK;
            MessageBox.Show("文件配置成功!");
            Close();
        }
        //保存数据
        private void WriteXmlToFile(DataSet thisDataSet)
        {
            // A null data set writes nothing and leaves any existing file untouched.
            if (thisDataSet == null)
            {
                return;
            }
            // This relative path resolves against the current working directory, not the
            // configuration folder.
            string fpath = @"TempGoods.xml"; // 要生成的XML文件

            // FileMode.Create truncates an existing file, so earlier content is replaced.
            System.IO.FileStream myFileStream = new
            System.IO.FileStream(fpath, System.IO.FileMode.Create); // 建立FileStream对象

            // Encoding.Unicode writes UTF-16 text, so anything that reads TempGoods.xml must
            // handle that encoding.
            System.Xml.XmlTextWriter myXmlTextWriter = new
            System.Xml.XmlTextWriter(myFileStream, System.Text.Encoding.Unicode); // 建立写入Xml的XmlTextWriter对象
            // This overload writes the data rows only, with no inline schema, because its default
            // mode is XmlWriteMode.IgnoreSchema.
            thisDataSet.WriteXml(myXmlTextWriter); // 写入Xml文件
            // Closing the writer also closes the underlying FileStream.
            myXmlTextWriter.Close();
        }

        /// <summary>
        /// This builds the same string that WriteXml encodes, so a test checks exactly what Save
        /// would store for this database. The other Test handlers follow the same pattern.
        /// </summary>
        private void TestNative_Click(object sender, EventArgs e)
        {
            string dbIp = dbipNative.Text;
            string dbName = nameNative.Text;
            string dbUser = userNative.Text;
            string dbPass = passNative.Text;
            string dbConn = "";
            dbConn = string.Format("Data Source={0};Initial catalog={1};User ID={2};Password={3};Persist Security Info=True;Pooling=true;", dbIp, dbName, dbUser, dbPass);
            IsLinkData(dbConn);
        }
        /// <summary>
        /// Follows TestNative_Click, using the ElteRia boxes.
        /// </summary>
        private void TestElteRia_Click(object sender, EventArgs e)
        {
            string dbIp = dbipElteRia.Text;
            string dbName = nameElteRia.Text;
            string dbUser = userElteRia.Text;
            string dbPass = passElteRia.Text;
            string dbConn = "";
            dbConn = string.Format("Data Source={0};Initial catalog={1};User ID={2};Password={3};Persist Security Info=True;Pooling=true;", dbIp, dbName, dbUser, dbPass);
            IsLinkData(dbConn);
        }
        /// <summary>
        /// Follows TestNative_Click, using the Remote boxes.
        /// </summary>
        private void TestRemote_Click(object sender, EventArgs e)
        {
            string dbIp = dbipRemote.Text;
            string dbName = nameRemote.Text;
            string dbUser = userRemote.Text;
            string dbPass = passRemote.Text;
            string dbConn = "";
            dbConn = string.Format("Data Source={0};Initial catalog={1};User ID={2};Password={3};Persist Security Info=True;Pooling=true;", dbIp, dbName, dbUser, dbPass);
            IsLinkData(dbConn);
        }
        /// <summary>
        /// Follows TestNative_Click, using the Fiscal boxes.
        /// </summary>
        private void TestFiscal_Click(object sender, EventArgs e)
        {
            string dbIp = dbipFiscal.Text;
            string dbName = nameFiscal.Text;
            string dbUser = userFiscal.Text;
            string dbPass = passFiscal.Text;
            string dbConn = "";
            dbConn = string.Format("Data Source={0};Initial catalog={1};User ID={2};Password={3};Persist Security Info=True;Pooling=true;", dbIp, dbName, dbUser, dbPass);
            IsLinkData(dbConn);
        }
        /// <summary>
        /// Follows TestNative_Click, using the Others boxes.
        /// </summary>
        private void TestOthers_Click(object sender, EventArgs e)
        {
            string dbIp = dbipOthers.Text;
            string dbName = nameOthers.Text;
            string dbUser = userOthers.Text;
            string dbPass = passOthers.Text;
            string dbConn = "";
            dbConn = string.Format("Data Source={0};Initial catalog={1};User ID={2};Password={3};Persist Security Info=True;Pooling=true;", dbIp, dbName, dbUser, dbPass);
            IsLinkData(dbConn);
        }
        /// <summary>
        /// Success means the server was reached and the login and catalog were accepted. A failure
        /// is shown to the user with the provider's message and is not rethrown.
        /// </summary>
        private void IsLinkData(string dbConn)
        {
            // The SqlConnection constructor parses the string before the try block. A value that
            // breaks the key/value syntax throws ArgumentException here, which the catch below
            // does not handle, so it reaches the click handler's caller.
            SqlConnection conn = new SqlConnection(dbConn);
            try
            {
                // Open runs on the UI thread and blocks the window until the server answers or the
                // connect timeout ends. The string sets no timeout, so the provider default of 15
                // seconds applies.
                conn.Open();
                // Because the string includes Pooling=true, Close returns the physical connection
                // to the pool instead of ending it.
                conn.Close();
                MessageBox.Show("数据库连接测试成功！");
            }
            catch (Exception e)
            {
                // Every exception type is caught here, including network timeouts and rejected
                // logins. Only its Message text is shown to the user.
                MessageBox.Show("连接数据库失败！原因如下：" + e.Message);
            }
            finally
            {
                // Covers the paths where Open or Close threw before the connection reached the
                // Closed state.
                if (conn.State != System.Data.ConnectionState.Closed)
                    conn.Close();
            }
        }
        /// <summary>
        /// Releases the designer's component container if one was assigned, then lets the base
        /// class dispose the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when this is called from a finalizer. Managed objects such as
            // components are only touched when it is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This call runs on both paths, so the base class's cleanup happens whether or not
            // components was set.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl2 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl3 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl4 = new ElteRia.Win.FastEditors.LabelControl();
            this.dbipNative = new ElteRia.Win.FastEditors.TextEdit();
            this.nameNative = new ElteRia.Win.FastEditors.TextEdit();
            this.userNative = new ElteRia.Win.FastEditors.TextEdit();
            this.passNative = new ElteRia.Win.FastEditors.TextEdit();
            this.groupControl1 = new ElteRia.Win.FastEditors.GroupControl();
            this.groupControl2 = new ElteRia.Win.FastEditors.GroupControl();
            this.labelControl8 = new ElteRia.Win.FastEditors.LabelControl();
            this.passRemote = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl5 = new ElteRia.Win.FastEditors.LabelControl();
            this.dbipRemote = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl6 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl7 = new ElteRia.Win.FastEditors.LabelControl();
            this.nameRemote = new ElteRia.Win.FastEditors.TextEdit();
            this.userRemote = new ElteRia.Win.FastEditors.TextEdit();
            this.SaveConfig = new ElteRia.Win.FastEditors.SimpleButton();
            this.lastupDate = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl9 = new ElteRia.Win.FastEditors.LabelControl();
            this.downPicDir = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl10 = new ElteRia.Win.FastEditors.LabelControl();
            this.groupControl3 = new ElteRia.Win.FastEditors.GroupControl();
            this.labelControl11 = new ElteRia.Win.FastEditors.LabelControl();
            this.passOthers = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl12 = new ElteRia.Win.FastEditors.LabelControl();
            this.dbipOthers = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl13 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl14 = new ElteRia.Win.FastEditors.LabelControl();
            this.nameOthers = new ElteRia.Win.FastEditors.TextEdit();
            this.userOthers = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl15 = new ElteRia.Win.FastEditors.LabelControl();
            this.siteAdmin = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl16 = new ElteRia.Win.FastEditors.LabelControl();
            this.siteElteRia = new ElteRia.Win.FastEditors.TextEdit();
            this.TestNative = new ElteRia.Win.FastEditors.SimpleButton();
            this.TestRemote = new ElteRia.Win.FastEditors.SimpleButton();
            this.TestOthers = new ElteRia.Win.FastEditors.SimpleButton();
            this.groupControl4 = new ElteRia.Win.FastEditors.GroupControl();
            this.labelControl17 = new ElteRia.Win.FastEditors.LabelControl();
            this.passElteRia = new ElteRia.Win.FastEditors.TextEdit();
            this.dbipElteRia = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl18 = new ElteRia.Win.FastEditors.LabelControl();
            this.userElteRia = new ElteRia.Win.FastEditors.TextEdit();
            this.nameElteRia = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl19 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl20 = new ElteRia.Win.FastEditors.LabelControl();
            this.TestElteRia = new ElteRia.Win.FastEditors.SimpleButton();
            this.groupControl5 = new ElteRia.Win.FastEditors.GroupControl();
            this.TestFiscal = new ElteRia.Win.FastEditors.SimpleButton();
            this.groupControl6 = new ElteRia.Win.FastEditors.GroupControl();
            this.labelControl21 = new ElteRia.Win.FastEditors.LabelControl();
            this.passFiscal = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl22 = new ElteRia.Win.FastEditors.LabelControl();
            this.dbipFiscal = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl23 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl24 = new ElteRia.Win.FastEditors.LabelControl();
            this.nameFiscal = new ElteRia.Win.FastEditors.TextEdit();
            this.userFiscal = new ElteRia.Win.FastEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dbipNative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameNative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passNative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passRemote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbipRemote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameRemote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRemote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastupDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.downPicDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passOthers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbipOthers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameOthers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userOthers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siteAdmin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siteElteRia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passElteRia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbipElteRia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userElteRia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameElteRia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passFiscal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbipFiscal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameFiscal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userFiscal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "服务器地址：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 76);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "数据库名称：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 110);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "数据库用户：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 143);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "数据库密码：";
            // 
            // dbipNative
            // 
            this.dbipNative.Location = new System.Drawing.Point(94, 40);
            this.dbipNative.Name = "dbipNative";
            this.dbipNative.Size = new System.Drawing.Size(174, 21);
            this.dbipNative.TabIndex = 1;
            // 
            // nameNative
            // 
            this.nameNative.Location = new System.Drawing.Point(94, 73);
            this.nameNative.Name = "nameNative";
            this.nameNative.Size = new System.Drawing.Size(174, 21);
            this.nameNative.TabIndex = 2;
            // 
            // userNative
            // 
            this.userNative.Location = new System.Drawing.Point(94, 107);
            this.userNative.Name = "userNative";
            this.userNative.Size = new System.Drawing.Size(174, 21);
            this.userNative.TabIndex = 3;
            // 
            // passNative
            // 
            this.passNative.Location = new System.Drawing.Point(94, 140);
            this.passNative.Name = "passNative";
            this.passNative.Properties.PasswordChar = '*';
            this.passNative.Size = new System.Drawing.Size(174, 21);
            this.passNative.TabIndex = 4;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.passNative);
            this.groupControl1.Controls.Add(this.dbipNative);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.userNative);
            this.groupControl1.Controls.Add(this.nameNative);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Location = new System.Drawing.Point(21, 21);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(289, 180);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "本地数据库连接：";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.passRemote);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.dbipRemote);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.nameRemote);
            this.groupControl2.Controls.Add(this.userRemote);
            this.groupControl2.Location = new System.Drawing.Point(611, 21);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(289, 180);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "网站数据库连接：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 44);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "服务器地址：";
            // 
            // passRemote
            // 
            this.passRemote.Location = new System.Drawing.Point(94, 140);
            this.passRemote.Name = "passRemote";
            this.passRemote.Properties.PasswordChar = '*';
            this.passRemote.Size = new System.Drawing.Size(174, 21);
            this.passRemote.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 110);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "数据库用户：";
            // 
            // dbipRemote
            // 
            this.dbipRemote.Location = new System.Drawing.Point(94, 41);
            this.dbipRemote.Name = "dbipRemote";
            this.dbipRemote.Size = new System.Drawing.Size(174, 21);
            this.dbipRemote.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 76);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "数据库名称：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 143);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "数据库密码：";
            // 
            // nameRemote
            // 
            this.nameRemote.Location = new System.Drawing.Point(94, 73);
            this.nameRemote.Name = "nameRemote";
            this.nameRemote.Size = new System.Drawing.Size(174, 21);
            this.nameRemote.TabIndex = 10;
            // 
            // userRemote
            // 
            this.userRemote.Location = new System.Drawing.Point(94, 107);
            this.userRemote.Name = "userRemote";
            this.userRemote.Size = new System.Drawing.Size(174, 21);
            this.userRemote.TabIndex = 11;
            // 
            // SaveConfig
            // 
            this.SaveConfig.Location = new System.Drawing.Point(705, 441);
            this.SaveConfig.Name = "SaveConfig";
            this.SaveConfig.Size = new System.Drawing.Size(75, 23);
            this.SaveConfig.TabIndex = 5;
            this.SaveConfig.Text = "保存设置(&S)";
            this.SaveConfig.Click += new System.EventHandler(this.SaveConfig_Click);
            // 
            // lastupDate
            // 
            this.lastupDate.Location = new System.Drawing.Point(82, 41);
            this.lastupDate.Name = "lastupDate";
            this.lastupDate.Size = new System.Drawing.Size(174, 21);
            this.lastupDate.TabIndex = 21;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 44);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "更新日期：";
            // 
            // downPicDir
            // 
            this.downPicDir.Location = new System.Drawing.Point(82, 74);
            this.downPicDir.Name = "downPicDir";
            this.downPicDir.Size = new System.Drawing.Size(174, 21);
            this.downPicDir.TabIndex = 22;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 77);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "图片路径：";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Controls.Add(this.passOthers);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.dbipOthers);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.nameOthers);
            this.groupControl3.Controls.Add(this.userOthers);
            this.groupControl3.Location = new System.Drawing.Point(316, 255);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(289, 180);
            this.groupControl3.TabIndex = 5;
            this.groupControl3.Text = "其它数据库连接：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(16, 44);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(72, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "服务器地址：";
            // 
            // passOthers
            // 
            this.passOthers.Location = new System.Drawing.Point(94, 140);
            this.passOthers.Name = "passOthers";
            this.passOthers.Properties.PasswordChar = '*';
            this.passOthers.Size = new System.Drawing.Size(174, 21);
            this.passOthers.TabIndex = 20;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(16, 110);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "数据库用户：";
            // 
            // dbipOthers
            // 
            this.dbipOthers.Location = new System.Drawing.Point(94, 41);
            this.dbipOthers.Name = "dbipOthers";
            this.dbipOthers.Size = new System.Drawing.Size(174, 21);
            this.dbipOthers.TabIndex = 17;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(16, 77);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(72, 14);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "数据库名称：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(16, 143);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(72, 14);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "数据库密码：";
            // 
            // nameOthers
            // 
            this.nameOthers.Location = new System.Drawing.Point(94, 74);
            this.nameOthers.Name = "nameOthers";
            this.nameOthers.Size = new System.Drawing.Size(174, 21);
            this.nameOthers.TabIndex = 18;
            // 
            // userOthers
            // 
            this.userOthers.Location = new System.Drawing.Point(94, 107);
            this.userOthers.Name = "userOthers";
            this.userOthers.Size = new System.Drawing.Size(174, 21);
            this.userOthers.TabIndex = 19;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(16, 110);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "网站后台：";
            // 
            // siteAdmin
            // 
            this.siteAdmin.Location = new System.Drawing.Point(82, 107);
            this.siteAdmin.Name = "siteAdmin";
            this.siteAdmin.Size = new System.Drawing.Size(174, 21);
            this.siteAdmin.TabIndex = 23;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(16, 143);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "网亿天下：";
            // 
            // siteElteRia
            // 
            this.siteElteRia.Location = new System.Drawing.Point(82, 140);
            this.siteElteRia.Name = "siteElteRia";
            this.siteElteRia.Size = new System.Drawing.Size(174, 21);
            this.siteElteRia.TabIndex = 24;
            // 
            // TestNative
            // 
            this.TestNative.Location = new System.Drawing.Point(115, 207);
            this.TestNative.Name = "TestNative";
            this.TestNative.Size = new System.Drawing.Size(75, 23);
            this.TestNative.TabIndex = 11;
            this.TestNative.Text = "测试连接";
            this.TestNative.Click += new System.EventHandler(this.TestNative_Click);
            // 
            // TestRemote
            // 
            this.TestRemote.Location = new System.Drawing.Point(705, 207);
            this.TestRemote.Name = "TestRemote";
            this.TestRemote.Size = new System.Drawing.Size(75, 23);
            this.TestRemote.TabIndex = 11;
            this.TestRemote.Text = "测试连接";
            this.TestRemote.Click += new System.EventHandler(this.TestRemote_Click);
            // 
            // TestOthers
            // 
            this.TestOthers.Location = new System.Drawing.Point(410, 441);
            this.TestOthers.Name = "TestOthers";
            this.TestOthers.Size = new System.Drawing.Size(75, 23);
            this.TestOthers.TabIndex = 11;
            this.TestOthers.Text = "测试连接";
            this.TestOthers.Click += new System.EventHandler(this.TestOthers_Click);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl17);
            this.groupControl4.Controls.Add(this.passElteRia);
            this.groupControl4.Controls.Add(this.dbipElteRia);
            this.groupControl4.Controls.Add(this.labelControl18);
            this.groupControl4.Controls.Add(this.userElteRia);
            this.groupControl4.Controls.Add(this.nameElteRia);
            this.groupControl4.Controls.Add(this.labelControl19);
            this.groupControl4.Controls.Add(this.labelControl20);
            this.groupControl4.Location = new System.Drawing.Point(316, 21);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(289, 180);
            this.groupControl4.TabIndex = 2;
            this.groupControl4.Text = "软件数据库连接：";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(16, 43);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(72, 14);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "服务器地址：";
            // 
            // passElteRia
            // 
            this.passElteRia.Location = new System.Drawing.Point(94, 140);
            this.passElteRia.Name = "passElteRia";
            this.passElteRia.Properties.PasswordChar = '*';
            this.passElteRia.Size = new System.Drawing.Size(174, 21);
            this.passElteRia.TabIndex = 8;
            // 
            // dbipElteRia
            // 
            this.dbipElteRia.Location = new System.Drawing.Point(94, 40);
            this.dbipElteRia.Name = "dbipElteRia";
            this.dbipElteRia.Size = new System.Drawing.Size(174, 21);
            this.dbipElteRia.TabIndex = 5;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(16, 143);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(72, 14);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "数据库密码：";
            // 
            // userElteRia
            // 
            this.userElteRia.Location = new System.Drawing.Point(94, 107);
            this.userElteRia.Name = "userElteRia";
            this.userElteRia.Size = new System.Drawing.Size(174, 21);
            this.userElteRia.TabIndex = 7;
            // 
            // nameElteRia
            // 
            this.nameElteRia.Location = new System.Drawing.Point(94, 73);
            this.nameElteRia.Name = "nameElteRia";
            this.nameElteRia.Size = new System.Drawing.Size(174, 21);
            this.nameElteRia.TabIndex = 6;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(16, 76);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(72, 14);
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "数据库名称：";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(16, 110);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(72, 14);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "数据库用户：";
            // 
            // TestElteRia
            // 
            this.TestElteRia.Location = new System.Drawing.Point(410, 207);
            this.TestElteRia.Name = "TestElteRia";
            this.TestElteRia.Size = new System.Drawing.Size(75, 23);
            this.TestElteRia.TabIndex = 11;
            this.TestElteRia.Text = "测试连接";
            this.TestElteRia.Click += new System.EventHandler(this.TestElteRia_Click);
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.labelControl9);
            this.groupControl5.Controls.Add(this.labelControl10);
            this.groupControl5.Controls.Add(this.labelControl15);
            this.groupControl5.Controls.Add(this.lastupDate);
            this.groupControl5.Controls.Add(this.labelControl16);
            this.groupControl5.Controls.Add(this.siteElteRia);
            this.groupControl5.Controls.Add(this.downPicDir);
            this.groupControl5.Controls.Add(this.siteAdmin);
            this.groupControl5.Location = new System.Drawing.Point(611, 255);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(289, 180);
            this.groupControl5.TabIndex = 6;
            this.groupControl5.Text = "其它相关参数设置：";
            // 
            // TestFiscal
            // 
            this.TestFiscal.Location = new System.Drawing.Point(115, 441);
            this.TestFiscal.Name = "TestFiscal";
            this.TestFiscal.Size = new System.Drawing.Size(75, 23);
            this.TestFiscal.TabIndex = 14;
            this.TestFiscal.Text = "测试连接";
            this.TestFiscal.Click += new System.EventHandler(this.TestFiscal_Click);
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.labelControl21);
            this.groupControl6.Controls.Add(this.passFiscal);
            this.groupControl6.Controls.Add(this.labelControl22);
            this.groupControl6.Controls.Add(this.dbipFiscal);
            this.groupControl6.Controls.Add(this.labelControl23);
            this.groupControl6.Controls.Add(this.labelControl24);
            this.groupControl6.Controls.Add(this.nameFiscal);
            this.groupControl6.Controls.Add(this.userFiscal);
            this.groupControl6.Location = new System.Drawing.Point(21, 255);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(289, 180);
            this.groupControl6.TabIndex = 4;
            this.groupControl6.Text = "财务数据库连接：";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(16, 44);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(72, 14);
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "服务器地址：";
            // 
            // passFiscal
            // 
            this.passFiscal.Location = new System.Drawing.Point(94, 140);
            this.passFiscal.Name = "passFiscal";
            this.passFiscal.Properties.PasswordChar = '*';
            this.passFiscal.Size = new System.Drawing.Size(174, 21);
            this.passFiscal.TabIndex = 16;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(16, 110);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(72, 14);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "数据库用户：";
            // 
            // dbipFiscal
            // 
            this.dbipFiscal.Location = new System.Drawing.Point(94, 41);
            this.dbipFiscal.Name = "dbipFiscal";
            this.dbipFiscal.Size = new System.Drawing.Size(174, 21);
            this.dbipFiscal.TabIndex = 13;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(16, 77);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(72, 14);
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "数据库名称：";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(16, 143);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(72, 14);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "数据库密码：";
            // 
            // nameFiscal
            // 
            this.nameFiscal.Location = new System.Drawing.Point(94, 74);
            this.nameFiscal.Name = "nameFiscal";
            this.nameFiscal.Size = new System.Drawing.Size(174, 21);
            this.nameFiscal.TabIndex = 14;
            // 
            // userFiscal
            // 
            this.userFiscal.Location = new System.Drawing.Point(94, 107);
            this.userFiscal.Name = "userFiscal";
            this.userFiscal.Size = new System.Drawing.Size(174, 21);
            this.userFiscal.TabIndex = 15;
            // 
            // Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 482);
            this.Controls.Add(this.TestFiscal);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.TestOthers);
            this.Controls.Add(this.TestRemote);
            this.Controls.Add(this.TestElteRia);
            this.Controls.Add(this.TestNative);
            this.Controls.Add(this.SaveConfig);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl1);
            this.Name = "Config";
            this.Text = "我的配置";
            ((System.ComponentModel.ISupportInitialize)(this.dbipNative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameNative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passNative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passRemote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbipRemote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameRemote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRemote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastupDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.downPicDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passOthers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbipOthers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameOthers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userOthers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siteAdmin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siteElteRia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passElteRia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbipElteRia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userElteRia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameElteRia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbipFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userFiscal.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
