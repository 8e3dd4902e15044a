/*
 * Exercises sample search, paging and class filters, creating and editing a sample, the advanced
 * searches and the identifier setting. Forms' private members are reached by reflection on each
 * form's own class. Expected counts are queried from the local database at test time rather than
 * fixed, so the assertions follow whatever rows are seeded. Open shows a form and pumps messages
 * so its Load work runs. SampleNews and SearchForm instances made with new are also driven without
 * Open, and the SearchForm handlers are expected to fill the GoodsAdmin already open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastTreeList;
using ElteRia.Win.FastTreeList.Nodes;
using PelreRen.Net.Data;
using Velvotec.Net;
using Velvotec.Net.Office;
using Velvotec.Net.Office.TMS;
using Xunit;

namespace Velvotec.Tests
{
    // 样品搜索, 样品管理, 高级搜索, 样品资料. WinForms: run under xvfb-run; needs the SQL Server replacement with the seed rows.
    public class SamplesTests
    {
        [Fact]
        public void TickedClassLimitsTheSearchOnEveryPage()
        {
            using (SearchList list = Open<SearchList>())
            {
                // PageSize is a private field set before the first search, so each page holds 10
                // rows.
                Set(list, "PageSize", 10);
                Call(list, "SearchGoodsList");
                Call(list, "NextPage_Click", null, null);
                Call(list, "NextPage_Click", null, null);
                // Two NextPage clicks from page 1 reach page 3.
                Assert.StartsWith("当前页：【3】", Text(list, "PageCode"));

                Tick(list, "毛绒玩具", CheckState.Checked);
                // Expected total read at test time; with 23 matches the pager should show 3 pages,
                // since (23 + 9) / 10 rounds up.
                int total = Count("select count(*) from View_Products where Chinese='毛绒玩具'");
                Call(list, "SearchGoodsList");
                Assert.Equal(Pager(1, (total + 9) / 10, total), Text(list, "PageCode"));

                Call(list, "NextPage_Click", null, null);
                Assert.Equal(Pager(2, (total + 9) / 10, total), Text(list, "PageCode"));
                Assert.All(Column(list, "Chinese"), c => Assert.Equal("毛绒玩具", c));
                Call(list, "NextPage_Click", null, null);
                // Next then Prev returns to page 2, which must still be limited to the ticked
                // class.
                Call(list, "PrevPage_Click", null, null);
                Assert.Equal(Pager(2, (total + 9) / 10, total), Text(list, "PageCode"));
                Assert.All(Column(list, "Chinese"), c => Assert.Equal("毛绒玩具", c));

                Tick(list, "毛绒玩具", CheckState.Unchecked);
                Call(list, "SearchGoodsList");
                // Unticking restores the full View_Products count.
                Assert.Contains("总记录：【" + Count("select count(*) from View_Products") + "】", Text(list, "PageCode"));

                // a row's button opens that row's sample, whatever other row is selected
                GridView view = (GridView)Field<GridControl>(list, "gridControl1").MainView;
                // Focus and selection are put on different rows; the button must open the focused
                // row 2, not the selected row 0.
                view.FocusedRowHandle = 2;
                view.SelectRow(0);
                list.repositoryItemButtonEdit_ButtonClick(null, null);
                SampleNews opened = Application.OpenForms.OfType<SampleNews>().Single();
                Assert.Equal(Convert.ToString(view.GetRowCellValue(2, "Number")), Edit(opened, "Number").Text);
                opened.Close();

                // a ticked top-level class finds the samples filed under it too
                Scalar("insert into WI_TMS_Goods (Number, SortID, CnName) values ('VTROOT01', 4, N'根分类')");
                try
                {
                    Tick(list, "礼品", CheckState.Checked);
                    Call(list, "SearchGoodsList");
                    // The expected count covers the top-level class and its sub-class together.
                    Assert.Contains("总记录：【" + Count("select count(*) from View_Products where SortID in (4, 5)") + "】", Text(list, "PageCode"));
                    Tick(list, "礼品", CheckState.Unchecked);
                }
                finally
                {
                    Scalar("delete from WI_TMS_Goods where Number='VTROOT01'");
                }

                Field<Control>(list, "Fill_m").Text = "500200";     // 厂家手机
                Call(list, "SearchGoodsList");
                // Counted with the same substring match on MobilePhone.
                Assert.Contains("总记录：【" + Count("select count(*) from View_Products where MobilePhone like '%500200%'") + "】", Text(list, "PageCode"));
            }
        }

        [Fact]
        public void PictureSearchShowsTheSamplesPictureFile()
        {
            // Writes a small JPEG under downPicDir in a VT000000 folder, where the picture search
            // is expected to find VT000002's file.
            string dir = Path.Combine(ConfigDatabase.ReadXml("downPicDir"), "VT000000");
            Directory.CreateDirectory(dir);
            using (Bitmap bmp = new Bitmap(8, 8))
            {
                bmp.Save(Path.Combine(dir, "VT000002.jpg"), ImageFormat.Jpeg);
            }
            using (SearchList list = Open<SearchList>())
            {
                Field<Control>(list, "Numbers").Text = "VT000002";
                Call(list, "searchGoods_Click", null, null);
                DataTable table = (DataTable)Field<GridControl>(list, "gridControl1").DataSource;
                Assert.Equal("VT000002", table.Rows.Cast<DataRow>().Single()["Number"]);
                // The Picture column must hold the file's bytes.
                Assert.IsType<byte[]>(table.Rows[0]["Picture"]);
            }
        }

        [Fact]
        public void NewSampleIsSavedNumberedAndListedThenEdited()
        {
            LoginInfo.CurrentUser.UserName = "admin";
            using (GoodsAdmin admin = Open<GoodsAdmin>())
            {
                // Expected number is the one after admin's highest: for example VT000099 gives
                // VT000100.
                string expected = Next(Scalar("select max(Number) from WI_TMS_Goods where Save_Man='admin'"));
                SampleNews form = new SampleNews();
                Assert.Equal(expected, Edit(form, "Number").Text);
                Edit(form, "CnName").Text = "测试样品";
                Edit(form, "Price1").Text = "12.5";
                // Class ids are set as strings straight into the private fields: root 4 and
                // sub-class 5.
                Set(form, "rootId", "4");
                Set(form, "sortId", "5");
                Assert.True((bool)Call(form, "SaveData"));
                form.Close();

                // Row turns each value into a string: Price1 comes back with four decimals and
                // SaveDate as today at midnight, formatted in the current culture on both sides.
                Assert.Equal(new[] { "测试样品", "12.5000", "5", "4", "admin", DateTime.Today.ToString() },
                    Row("select CnName, Price1, SortID, RootID, Save_Man, SaveDate from WI_TMS_Goods where Number='" + expected + "'"));
                // The open GoodsAdmin must list the new sample first.
                Assert.Equal(expected, Column(admin, "Number").First());

                // Reopened by AutoID; the form is expected to show the name of sub-class 5.
                form = Open<SampleNews>(new SampleNews(Scalar("select AutoID from WI_TMS_Goods where Number='" + expected + "'")));
                Assert.Equal("陶瓷礼品", Edit(form, "Chinese").Text);
                Assert.Equal("12.5000", Edit(form, "Price1").Text);
                Edit(form, "CnName").Text = "改名样品";
                // Clearing the price is expected to clear the stored value, which Row reads as an
                // empty string.
                Edit(form, "Price1").Text = "";
                Assert.True((bool)Call(form, "SaveData"));
                form.Close();
                Assert.Equal(new[] { "改名样品", "", "5" }, Row("select CnName, Price1, SortID from WI_TMS_Goods where Number='" + expected + "'"));
                Scalar("delete from WI_TMS_Goods where Number='" + expected + "'");
            }
        }

        [Fact]
        public void AdvancedSearchAndWeeklySamplesFillTheOpenSampleManager()
        {
            using (GoodsAdmin admin = Open<GoodsAdmin>())
            {
                // From three days ago to yesterday as yyyy-MM-dd strings, used both in the form's
                // boxes and in the SQL literals.
                string from = DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd"), to = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
                SearchForm search = new SearchForm();
                Field<Control>(search, "Save0").Text = from;
                Field<Control>(search, "Save1").Text = to;
                Call(search, "DateSearch_Click", null, null);
                // The open GoodsAdmin must hold exactly the rows in that SaveDate range.
                Assert.Equal(Count("select count(*) from View_Products where SaveDate >= '" + from + "' and SaveDate <= '" + to + "'"), Column(admin, "Number").Length);

                search = new SearchForm();      // today's date stays in Save1: the MendDate range still counts
                Field<Control>(search, "Mend0").Text = from;
                Field<Control>(search, "Mend1").Text = to;
                Call(search, "DateSearch_Click", null, null);
                Assert.Equal(Count("select count(*) from View_Products where MendDate >= '" + from + "' and MendDate <= '" + to + "'"), Column(admin, "Number").Length);

                search = new SearchForm();
                Call(search, "WeekSearch_Click", null, null);
                // The week search must match samples saved in the last seven days.
                Assert.Equal(Count("select count(*) from View_Products where SaveDate >= '" + DateTime.Today.AddDays(-7).ToString("yyyy-MM-dd") + "'"), Column(admin, "Number").Length);
            }
        }

        [Fact]
        public void EnterInAnEmptyIdentifierBoxAsksForOneAndKeepsTheOld()
        {
            // RowID is read before and compared after, so the refused Enter must leave it
            // unchanged.
            string rowId = Scalar("select RowID from WY_MIS_SystemInfo");
            using (SetNumber form = new SetNumber())
            {
                // Sends Enter ('\r') to an empty NumID box; the test expects the prompt for an
                // identifier and no save.
                Assert.Equal("请输入标识符，需以字母开头！", MessageBoxes.Answer(() => Call(form, "NumID_KeyPress", Field<Control>(form, "NumID"), new KeyPressEventArgs('\r'))));
            }
            Assert.Equal(rowId, Scalar("select RowID from WY_MIS_SystemInfo"));
        }

        private static string Pager(int page, int pages, int total)
        {
            // Builds the pager text exactly as the form shows it, for example Pager(2, 3, 23).
            return "当前页：【" + page + "】 总页数：【" + pages + "】 总记录：【" + total + "】";
        }

        private static string Next(string number)
        {
            // Trailing digits of the number: "VT000099" gives "000099".
            string digits = new string(number.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray());
            // Adds one and pads back to the old width: "VT000099" gives "VT000100", and "VT999"
            // grows to "VT1000". A number with no trailing digits makes long.Parse throw
            // FormatException.
            return number.Substring(0, number.Length - digits.Length) + (long.Parse(digits) + 1).ToString().PadLeft(digits.Length, '0');
        }

        private static T Open<T>() where T : Form, new()
        {
            return Open(new T());
        }

        /// <summary>
        /// Show plus one DoEvents runs the form's Load work before the test reads it.
        /// </summary>
        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void Tick(SearchList list, string name, CheckState state)
        {
            TreeList tree = Field<TreeList>(list, "treeList1");
            // Searches the roots and their direct children only and takes the first whose Chinese
            // cell matches.
            TreeListNode node = tree.Nodes.SelectMany(n => new[] { n }.Concat(n.Nodes)).First(n => Convert.ToString(n["Chinese"]) == name);
            node.CheckState = state;
            // After setting CheckState, calls the AfterCheckNode handler itself with the node, as
            // the event would pass it.
            Call(list, "treeList1_AfterCheckNode", tree, new NodeEventArgs(node));
        }

        private static string Text(Form form, string name)
        {
            return Field<Control>(form, name).Text;
        }

        private static ElteRia.Win.FastEditors.TextEdit Edit(SampleNews form, string name)
        {
            // SampleNews keeps its editors in a private dictionary keyed by field name.
            return Field<System.Collections.Generic.Dictionary<string, ElteRia.Win.FastEditors.TextEdit>>(form, "edits")[name];
        }

        /// <summary>
        /// Reads the grid's DataTable rather than the view, so every source row counts, in table
        /// order.
        /// </summary>
        private static string[] Column(Form form, string field)
        {
            object source = Field<GridControl>(form, "gridControl1").DataSource;
            return ((DataTable)source).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[field])).ToArray();
        }

        private static T Field<T>(object owner, string name)
        {
            // Only fields reachable from the runtime type are found; an unknown name makes
            // GetField return null, and the call then throws NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);
        }

        /// <summary>
        /// Returns the method's result; exceptions thrown inside arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Expects exactly one row, since none or several throw InvalidOperationException; DBNull
        /// becomes an empty string.
        /// </summary>
        private static string[] Row(string sql)
        {
            DataTable table = new DataTable();
            new SqlDataAdapter(sql, ConfigDatabase.dbConn).Fill(table);
            return table.Rows.Cast<DataRow>().Single().ItemArray.Select(v => Convert.ToString(v)).ToArray();
        }

        private static int Count(string sql)
        {
            // An empty scalar, as from DBNull, makes int.Parse throw FormatException.
            return int.Parse(Scalar(sql));
        }

        private static string Scalar(string sql)
        {
            // A new connection per call, closed by the using.
            using (SqlConnection cn = new SqlConnection(ConfigDatabase.dbConn))
            {
                cn.Open();
                return Convert.ToString(new SqlCommand(sql, cn).ExecuteScalar());
            }
        }
    }
}
