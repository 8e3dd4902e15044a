/*
 * Drives the portal forms through their private handlers and checks the results in two SQL Server
 * databases: the site database, reached with the decoded db_RemoteLink setting, and the local one
 * from ConfigDatabase.dbConn. The forms read the static LoginInfo.CurrentUser.Account, so each
 * test sets it before building a form. Each test also removes the rows it inserted in a finally
 * block. Rows get distinct numbers from Unique and form members are reached by reflection through
 * Field and Call. Grid rows are read back with Column. SQL goes through Site, Local and Count,
 * which bind their values to @n, @d and @e in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastTreeList;
using ElteRia.Win.FastTreeList.Nodes;
using PelreRen.Net.Data;
using Velvotec.Net;
using Velvotec.Net.Office.Web;
using Velvotec.Net.SiteAdmin;
using Xunit;

namespace Velvotec.Tests
{
    // 网站登录, 询盘管理, 发布样品, 供应产品, 网站更新, 网站管理, 我的配置, 一点找样, 我的广告.
    // WinForms: run under xvfb-run; needs the SQL Server replacement with the seed rows.
    public class PortalTests
    {
        /// <summary>
        /// Seed account name that SiteGoods stamps into Save_Man and that several tests sign in
        /// with.
        /// </summary>
        const string Account = "示例公司账号";

        [Fact]
        public void WebLoginRefusesAWrongPasswordAndSignsTheSiteAccountIn()
        {
            // Cleared first, so the check after the refused login can tell the account was left
            // untouched rather than already set.
            LoginInfo.CurrentUser.Account = "";
            using (Web_Login login = new Web_Login())
            {
                Field<Control>(login, "userName").Text = Account;
                Field<Control>(login, "passWord").Text = "654321";
                // The handler is called with a null sender; the test expects the refusal message
                // box and no sign-in.
                Assert.Equal("登录名或密码错误!", MessageBoxes.Answer(() => Call(login, "Login_Click", null, EventArgs.Empty)));
                Assert.Equal("", LoginInfo.CurrentUser.Account);

                Field<Control>(login, "passWord").Text = "123456";
                // Ticking checkPass is what the try block relies on for the next Web_Login to fill
                // both boxes again.
                Field<ElteRia.Win.FastEditors.CheckEdit>(login, "checkPass").Checked = true;
                // A successful login is expected to show no message box, close with
                // DialogResult.OK and set the static account.
                Assert.Null(MessageBoxes.Answer(() => Call(login, "Login_Click", null, EventArgs.Empty)));
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal(Account, LoginInfo.CurrentUser.Account);
            }
            try
            {
                // the remembered login is the user's own: another user of the machine does not find it
                Assert.Null(Registry.LocalMachine.OpenSubKey(@"SOFTWARE\CheckManage")?.GetValue("password"));
                // A fresh form is expected to read the remembered name and password back when it
                // is built.
                using (Web_Login login = new Web_Login())
                {
                    Assert.Equal(Account, Field<Control>(login, "userName").Text);
                    Assert.Equal("123456", Field<Control>(login, "passWord").Text);
                }
            }
            finally
            {
                // Removes the current user's key even when an assertion failed, so no later
                // Web_Login starts with the remembered login; false means a missing key raises no
                // exception.
                Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\CheckManage", false);
            }
        }

        [Fact]
        public void ThisMonthsInquiriesAreListedAndOtherMonthsLeftOut()
        {
            LoginInfo.CurrentUser.Account = Account;
            // Three rows, dated today, one month back and one year back. The year-old row has this
            // month's number, so leaving it out shows the list compares the year and not only the
            // month.
            string now = Unique("今"), old = Unique("旧"), lastYear = Unique("去年");
            // The insert-select takes GoodsID from the seeded VT000001; without that row nothing
            // is inserted and the Contains check fails.
            Site("insert into U_AskPrice (GoodsID, UserName, LoginName, AskDate) select AutoID, @n, 'x', @d from WI_TMS_Goods where Number='VT000001'", now, DateTime.Today);
            Site("insert into U_AskPrice (GoodsID, UserName, LoginName, AskDate) select AutoID, @n, 'x', @d from WI_TMS_Goods where Number='VT000001'", old, DateTime.Today.AddMonths(-1));
            Site("insert into U_AskPrice (GoodsID, UserName, LoginName, AskDate) select AutoID, @n, 'x', @d from WI_TMS_Goods where Number='VT000001'", lastYear, DateTime.Today.AddYears(-1));
            try
            {
                using (AskAdmin form = new AskAdmin())
                {
                    // Invoked directly with a null sender and null args, so the handler must not
                    // read either.
                    Call(form, "navB13_LinkClicked", null, null);
                    List<string> users = Column(form, "gridControl1", "UserName");
                    Assert.Contains(now, users);
                    Assert.DoesNotContain(old, users);
                    Assert.DoesNotContain(lastYear, users);
                }
            }
            finally
            {
                // @n, @d and @e are only positional names here: Command binds the three values in
                // order, whatever column they match.
                Site("delete from U_AskPrice where UserName in (@n, @d, @e)", now, old, lastYear);
            }
        }

        [Fact]
        public void DeletingTickedSamplesRemovesThoseRowsNotTheFocusedOne()
        {
            LoginInfo.CurrentUser.Account = Account;
            // Three samples with today's date and the signed-in account, so all three are in the
            // GoodsAdmin list when it opens, as the first Tick needs.
            string a = SiteGoods(), b = SiteGoods(), kept = SiteGoods();
            try
            {
                using (GoodsAdmin form = new GoodsAdmin())
                {
                    GridView view = Field<GridView>(form, "gridView1");
                    // kept is ticked before the reload; if the reload kept that tick, kept would
                    // be deleted and the Contains check below would fail.
                    Tick(view, kept);
                    Call(form, "newSearch_ItemClick", null, null);      // a newly loaded list starts with nothing ticked
                    Tick(view, a);
                    Tick(view, b);
                    // Focus sits on an unticked row, so the delete has to follow the ticks and not
                    // the focused row.
                    view.FocusedRowHandle = Row(view, kept);
                    // Row count before deleting; afterwards exactly two fewer rows are expected,
                    // for example 5 listed leaves 3.
                    int listed = view.RowCount;
                    Assert.Equal("样品删除成功！", MessageBoxes.Answer(() => Call(form, "DelSamples_ItemClick", null, null)));

                    // Count runs against the site database, where both deleted rows must be gone.
                    Assert.Equal(0, Count("select count(*) from WI_TMS_Goods where Number in (@n, @d)", a, b));
                    List<string> numbers = Column(form, "gridControl1", "Number");
                    Assert.Equal(listed - 2, numbers.Count);
                    Assert.DoesNotContain(a, numbers);
                    Assert.DoesNotContain(b, numbers);
                    Assert.Contains(kept, numbers);
                }
            }
            finally
            {
                Site("delete from WI_TMS_Goods where Number in (@n, @d, @e)", a, b, kept);
            }
        }

        [Fact]
        public void SampleAdminListsOnlyTheAccountsOwnSamples()
        {
            LoginInfo.CurrentUser.Account = Account;
            string own = SiteGoods(), other = Unique("PT"), root = Unique("PT");
            // Dated today like own, but with FillID F002 and no Save_Man, so its date alone does
            // not keep it out.
            Site("insert into WI_TMS_Goods (Number, FillID, SortID, CnName, SaveDate) values (@n, 'F002', 2, N'别家', @d)", other, DateTime.Today);
            // Forty days old, so today's list leaves it out; it should show only after its
            // top-level class is ticked.
            Site("insert into WI_TMS_Goods (Number, FillID, SortID, CnName, SaveDate) values (@n, 'F001', 1, N'根分类', @d)", root, DateTime.Today.AddDays(-40));
            try
            {
                using (GoodsAdmin form = new GoodsAdmin())
                {
                    // an empty search box lists today's samples
                    Call(form, "barSearch_ItemClick", null, null);
                    List<string> numbers = Column(form, "gridControl1", "Number");
                    Assert.Contains(own, numbers);
                    Assert.DoesNotContain(other, numbers);
                    // a ticked top-level class lists its own samples and its sub-classes'
                    TreeList tree = Field<TreeList>(form, "treeList1");
                    // First root node whose Chinese cell matches; tree.Nodes holds only the top
                    // level.
                    TreeListNode toys = tree.Nodes.First(n => Convert.ToString(n["Chinese"]) == "玩具");
                    toys.CheckState = CheckState.Checked;
                    // After CheckState is set, the test calls the AfterCheckNode handler itself
                    // with the node and relies on that call to reload the grid.
                    Call(form, "treeList1_AfterCheckNode", tree, new NodeEventArgs(toys));
                    numbers = Column(form, "gridControl1", "Number");
                    Assert.Contains(root, numbers);
                    // Seed sample the test expects to find under a sub-class of the ticked class.
                    Assert.Contains("VT000003", numbers);
                    Assert.DoesNotContain(other, numbers);
                }
            }
            finally
            {
                Site("delete from WI_TMS_Goods where Number in (@n, @d, @e)", own, other, root);
            }
        }

        [Fact]
        public void SiteUpdateSendsEveryListedProductToTheSite()
        {
            // Three fresh numbers, which fill all three parameter names, so the Count and deletes
            // below can bind them in one statement.
            string[] numbers = { Unique("PT"), Unique("PT"), Unique("PT") };
            // Written only to the local database and dated yesterday, so any matching site row can
            // only have come from the send.
            foreach (string n in numbers) Local("insert into WI_TMS_Goods (Number, CnName, MendDate) values (@n, N'同步', @d)", n, DateTime.Today.AddDays(-1));
            try
            {
                using (SiteUpdate form = new SiteUpdate())
                {
                    // One number per line, separated by CRLF.
                    Field<Control>(form, "Numbers").Text = string.Join("\r\n", numbers);
                    Call(form, "barButtonItem1_ItemClick", null, null);
                    // Loading is expected to list one item per number.
                    Assert.Equal(3, Field<ListView>(form, "lvGoods").Items.Count);
                    Call(form, "barButtonItem2_ItemClick", null, null);
                    // Sending is expected to empty the list.
                    Assert.Empty(Field<ListView>(form, "lvGoods").Items);
                }
                // Counted on the site database, where all three must have arrived.
                Assert.Equal(3, Count("select count(*) from WI_TMS_Goods where Number in (@n, @d, @e)", numbers));
            }
            finally
            {
                // Both databases are cleaned, because the send copied the rows to the site.
                Local("delete from WI_TMS_Goods where Number in (@n, @d, @e)", numbers);
                Site("delete from WI_TMS_Goods where Number in (@n, @d, @e)", numbers);
            }
        }

        [Fact]
        public void SiteAdminFindsSamplesByTheirFactoryAndSendsThem()
        {
            string number = Unique("PT"), factory = Unique("厂");
            // The unique factory name is used as both ClientID and ClientName.
            Local("insert into WT_CRM_Client (ClientID, ClientName, ClientTels, ClientType) values (@n, @n, '0798-1', 'Factory')", factory);
            // FillID carries the factory's ClientID, the link that the FillID search follows.
            Local("insert into WI_TMS_Goods (Number, FillID, CnName, MendDate) values (@n, @d, N'网站管理', '2020-01-01')", number, factory);
            try
            {
                using (SmapleEdit form = new SmapleEdit())
                {
                    // Both bar editors are emptied, so only the text boxes set next narrow the
                    // search.
                    Field<ElteRia.Win.FastBars.BarEditItem>(form, "barEditItem1").EditValue = null;
                    Field<ElteRia.Win.FastBars.BarEditItem>(form, "barEditItem2").EditValue = null;
                    Field<Control>(form, "FillID").Text = factory;
                    Call(form, "barButtonItem1_ItemClick", null, null);
                    ListView list = Field<ListView>(form, "lvGoods");
                    Assert.Equal(new[] { number }, list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                    // the factory's changed 电话 reaches its samples
                    Local("update WT_CRM_Client set ClientTels = @n where ClientID = @d", factory + "-2", factory);
                    Field<Control>(form, "FillID").Text = "";
                    Field<Control>(form, "Fill_t").Text = factory + "-2";
                    Call(form, "barButtonItem1_ItemClick", null, null);
                    Assert.Equal(new[] { number }, list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                    // Sends the listed sample; the Count below reads the site database.
                    Call(form, "barButtonItem2_ItemClick", null, null);
                }
                // The sent row must have empty strings in Explain and Remarks, not NULL.
                Assert.Equal(1, Count("select count(*) from WI_TMS_Goods where Number=@n and Explain=N'' and Remarks=N''", number));
            }
            finally
            {
                Local("delete from WI_TMS_Goods where Number=@n", number);
                Local("delete from WT_CRM_Client where ClientID=@n", factory);
                Site("delete from WI_TMS_Goods where Number=@n", number);
            }
        }

        [Fact]
        public void ConfigTestsEachConnectionAndSavesTheSettingsFile()
        {
            // The settings file the form saves. Its text is kept here and written back in finally,
            // so the changed siteAdmin does not reach later tests.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "DraneVex.xml");
            string before = File.ReadAllText(file);
            try
            {
                using (Config form = new Config())
                {
                    // The remote connection test is expected to succeed against the configured
                    // site database.
                    Assert.Equal("数据库连接测试成功！", MessageBoxes.Answer(() => Call(form, "TestRemote_Click", null, EventArgs.Empty)));
                    Field<Control>(form, "siteAdmin").Text = "http://127.0.0.1/admin2";
                    // Answer only gets past any message box here; its text is not checked.
                    MessageBoxes.Answer(() => Call(form, "SaveConfig_Click", null, EventArgs.Empty));
                }
                Assert.Equal("http://127.0.0.1/admin2", ConfigDatabase.ReadXml("siteAdmin"));
                // Saving must keep db_RemoteLink encoded, so Security.Decode still gives the
                // connection string that SiteConn uses.
                Assert.Equal("Data Source=127.0.0.1,14330;Initial catalog=VelvotecSite;User ID=sa;Password=Velvotec2026;Persist Security Info=True;Pooling=true;",
                    Security.Decode(ConfigDatabase.ReadXml("db_RemoteLink")));
            }
            finally
            {
                File.WriteAllText(file, before);
            }
        }

        [Fact]
        public void NewSamplePublishedFromTheSampleFormReachesTheSite()
        {
            string number = Unique("PT");
            try
            {
                using (SampleInfo form = new SampleInfo())
                {
                    // edits is indexed by position; the Count below shows that 0 is Number, 4 is
                    // CnName and 27 is Price1.
                    Control[] edits = Field<Control[]>(form, "edits");
                    edits[0].Text = number;
                    edits[4].Text = "新样品";
                    edits[27].Text = "3.5";
                    Assert.Equal("样品保存成功！", MessageBoxes.Answer(() => Call(form, "Save_Click", null, EventArgs.Empty)));
                }
                // Counted on the site database, so saving the sample must publish it there.
                Assert.Equal(1, Count("select count(*) from WI_TMS_Goods where Number=@n and CnName=@d and Price1=3.5", number, "新样品"));
            }
            finally
            {
                Site("delete from WI_TMS_Goods where Number=@n", number);
            }
        }

        [Fact]
        public void SampleDownFindsPortalSamplesByKeyword()
        {
            using (SampleDown form = new SampleDown())
            {
                Field<Control>(form, "keyword").Text = "VT00001";
                // Search_Click is public and needs no reflection.
                form.Search_Click(null, EventArgs.Empty);
                DataView view = Field<DataView>(form, "samples");
                // The expected count comes from the same keyword match on the site's View_Products
                // at test time, so it follows whatever rows are seeded.
                Assert.Equal(Count("select count(*) from View_Products where Number like '%VT00001%'"), view.Count);
            }
        }

        [Fact]
        public void MyBannerShowsTheAccountsVipPeriod()
        {
            LoginInfo.CurrentUser.Account = Account;
            using (MyIsBanner form = new MyIsBanner())
            {
                // Expects the expiry as today plus 365 days in yyyy-MM-dd form, which depends on
                // the seed row for Account.
                Assert.Contains("有效期至 " + DateTime.Today.AddDays(365).ToString("yyyy-MM-dd"), Field<Control>(form, "info").Text);
            }
        }

        // ---- helpers ----

        static string Unique(string prefix)
        {
            // Prefix plus the first eight hex digits of a GUID, upper-cased, so "PT" gives for
            // example "PT3F9A0C1B"; this keeps test rows apart from seed rows and from each other.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        /// <summary>
        /// Walks from the runtime type up through its base types, because GetField without
        /// DeclaredOnly does not return a base class's private fields. The first match wins, and a
        /// name found nowhere throws MissingFieldException.
        /// </summary>
        static T Field<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Climbs the base types until one declares a method of that name. If none does, t ends up
        /// null and the loop throws NullReferenceException. An overloaded name throws
        /// AmbiguousMatchException.
        /// </summary>
        static void Call(object target, string name, params object[] args)
        {
            Type t = target.GetType();
            while (t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly) == null) t = t.BaseType;
            try
            {
                t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception, so an assertion or SQL error inside it
                // surfaces as itself and not wrapped; its stack trace restarts here.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Reads through the GridView, so it sees only the rows the view shows, in view order, each
        /// trimmed; DBNull becomes an empty string.
        /// </summary>
        static List<string> Column(object form, string grid, string field)
        {
            GridView view = (GridView)Field<GridControl>(form, grid).MainView;
            List<string> values = new List<string>();
            for (int i = 0; i < view.RowCount; i++) values.Add(Convert.ToString(view.GetRowCellValue(i, field)).Trim());
            return values;
        }

        /// <summary>
        /// Index of the first visible row whose trimmed Number matches; a missing number throws
        /// InvalidOperationException carrying that number.
        /// </summary>
        static int Row(GridView view, string number)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (Convert.ToString(view.GetRowCellValue(i, "Number")).Trim() == number) return i;
            throw new InvalidOperationException(number);
        }

        static void Tick(GridView view, string number)
        {
            // Ticks through the CheckMarkSelection column, which the delete test expects
            // DelSamples to read.
            view.SetRowCellValue(Row(view, number), "CheckMarkSelection", true);
        }

        static string SiteGoods()
        {
            string number = Unique("PT");
            // FillID F001, today's SaveDate and Save_Man set to Account: the values the GoodsAdmin
            // tests rely on to see the row without searching.
            Site("insert into WI_TMS_Goods (Number, FillID, CnName, SaveDate, Save_Man) values (@n, 'F001', N'删除测试', @d, @e)", number, DateTime.Today, Account);
            return number;
        }

        /// <summary>
        /// Decoded on each use, so it follows any change to db_RemoteLink in the settings.
        /// </summary>
        static string SiteConn { get { return Security.Decode(ConfigDatabase.ReadXml("db_RemoteLink")); } }

        static SqlCommand Command(SqlConnection cn, string sql, object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, cn);
            // Values bind to @n, @d and @e by position, so at most three can be passed; a fourth
            // would index past names. AddWithValue infers each SQL type from the value, so a
            // DateTime binds as a date.
            string[] names = { "@n", "@d", "@e" };
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue(names[i], values[i]);
            return cmd;
        }

        static void Site(string sql, params object[] values)
        {
            // One connection per statement; the using closes it even when the statement throws.
            using (SqlConnection cn = new SqlConnection(SiteConn))
            {
                cn.Open();
                Command(cn, sql, values).ExecuteNonQuery();
            }
        }

        static void Local(string sql, params object[] values)
        {
            // Same as Site, but on the local database from ConfigDatabase.dbConn.
            using (SqlConnection cn = new SqlConnection(ConfigDatabase.dbConn))
            {
                cn.Open();
                Command(cn, sql, values).ExecuteNonQuery();
            }
        }

        static int Count(string sql, params object[] values)
        {
            // Always counts on the site database, converting the first column of the first row
            // with Convert.ToInt32.
            using (SqlConnection cn = new SqlConnection(SiteConn))
            {
                cn.Open();
                return Convert.ToInt32(Command(cn, sql, values).ExecuteScalar());
            }
        }
    }
}
