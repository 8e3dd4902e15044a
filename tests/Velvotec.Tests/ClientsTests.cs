/*
 * UI tests for the Velvotec Clients form. Each test signs a user in by setting static LoginInfo
 * fields, opens and shows the form, and then drives it through private fields and event handlers
 * reached by reflection. Results are read from two places: the grids' data tables, and the
 * database through ConfigDatabase.dbConn using parameterized queries. Unique gives every test its
 * own customer names, so rows left behind by earlier runs never match. Insert always writes the
 * same country, which the double-click and owner tests depend on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastTreeList;
using ElteRia.Win.FastTreeList.Nodes;
using PelreRen.Net.Data;
using Velvotec.Net;
using Velvotec.Net.Office;
using Xunit;

namespace Velvotec.Tests
{
    // 往来客户. WinForms: run under xvfb-run; needs the SQL Server replacement with the seed rows.
    public class ClientsTests
    {
        [Fact]
        public void NewCustomerInANestedCountryIsSavedForTheUserAndListed()
        {
            SignIn("100", "admin");
            string name = Unique("新客户");
            using (Clients clients = Open())
            {
                // The customer form is expected to take its country from the node focused in
                // treeList1.
                Focus(clients, "treeList1", "德国");
                // With no arguments, Invoke passes null as both the sender and the event args.
                Invoke(clients, "NewClients_ItemClick");
                // Single fails unless exactly one customer form is open.
                Customs form = Application.OpenForms.OfType<Customs>().Single();
                Assert.Equal("德国", Field<Control>(form, "textEdit9").Text);
                Field<Control>(form, "textEdit15").Text = name;
                Field<Button>(form, "Mend").PerformClick();

                // Operator must be the signed-in user name.
                Assert.Equal(new object[] { "Clients", "德国", "admin" }, Row("select ClientType, ClientArea, Operator from WT_CRM_Client where ShortName=@n", name));
                Assert.Contains(name, Names(clients, "gridControl1"));
                // Saving is expected to close the form.
                Assert.Empty(Application.OpenForms.OfType<Customs>());
            }
        }

        [Fact]
        public void DoubleClickedCustomerOpensFilledAndTheEditKeepsItsOwner()
        {
            SignIn("100", "admin");
            string name = Unique("老客户");
            // The row belongs to another user, while admin is signed in, so the edit below must
            // leave Operator unchanged.
            Insert(name, "Clients", "业务员");
            using (Clients clients = Open())
            {
                int waits = Waits();
                DoubleClickRow(clients, "gridControl1", name);
                Customs form = Application.OpenForms.OfType<Customs>().Single();
                // The double-click must not leave an extra wait dialog open.
                Assert.Equal(waits, Waits());
                Assert.Equal(name, Field<Control>(form, "textEdit15").Text);
                Assert.Equal("美国", Field<Control>(form, "textEdit9").Text);
                Field<Control>(form, "textEdit17").Text = "Joe";
                Field<Button>(form, "Mend").PerformClick();

                Assert.Equal(new object[] { "Joe", "业务员", "Clients" }, Row("select Corporation, Operator, ClientType from WT_CRM_Client where ShortName=@n", name));
                Assert.Contains(name, Names(clients, "gridControl1"));
            }
        }

        [Fact]
        public void FactoryIsAddedUnderACategoryAndEdited()
        {
            SignIn("100", "admin");
            string name = Unique("新厂家");
            using (Clients clients = Open())
            {
                Focus(clients, "treeList2", "日本");
                Invoke(clients, "NewFactory_ItemClick");
                Factory form = Application.OpenForms.OfType<Factory>().Single();
                // The factory form fills a fixed country in textEdit9, and the focused treeList2
                // node goes into textEdit5.
                Assert.Equal("中国", Field<Control>(form, "textEdit9").Text);
                Assert.Equal("日本", Field<Control>(form, "textEdit5").Text);
                Field<Control>(form, "textEdit15").Text = name;
                Field<Button>(form, "Mend").PerformClick();
                Assert.Equal(new object[] { "Factory", "中国", "admin" }, Row("select ClientType, ClientArea, Operator from WT_CRM_Client where ShortName=@n", name));

                // Reopens the new factory through its grid row. Only the phone is changed here.
                DoubleClickRow(clients, "gridControl2", name);
                form = Application.OpenForms.OfType<Factory>().Single();
                Field<Control>(form, "textEdit14").Text = "0579-1234";
                Field<Button>(form, "Mend").PerformClick();
                Assert.Equal(new object[] { "0579-1234" }, Row("select ClientTels from WT_CRM_Client where ShortName=@n", name));
                Assert.Contains(name, Names(clients, "gridControl2"));
            }
        }

        [Fact]
        public void CountryFilterShowsTheCountrysCustomersByName()
        {
            // No sign-in: the grid filter is checked with whatever user the static LoginInfo
            // already holds.
            using (Clients clients = Open())
            {
                Focus(clients, "treeList1", "日本");
                Assert.Contains("大阪商事", Names(clients, "gridControl1"));
                Assert.DoesNotContain("汉堡贸易", Names(clients, "gridControl1"));
            }
        }

        [Fact]
        public void DoubleClickOffARowClosesTheWaitDialog()
        {
            SignIn("100", "admin");
            using (Clients clients = Open())
            {
                int waits = Waits();
                // (1,1) hits no data row, so the handler finds nothing to open but must still
                // close its wait dialog.
                Invoke(clients, "gridControl1_MouseDoubleClick", Field<GridControl>(clients, "gridControl1"), new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
                Assert.Equal(waits, Waits());
                Assert.Empty(Application.OpenForms.OfType<Customs>());
            }
        }

        [Fact]
        public void FactoryRefreshReloadsTheList()
        {
            SignIn("100", "admin");
            string name = Unique("刷新厂家");
            using (Clients clients = Open())
            {
                // The row is inserted after the form has loaded, so it stays out of the grid until
                // the refresh handler reloads it.
                Insert(name, "Factory", "admin");
                Assert.DoesNotContain(name, Names(clients, "gridControl2"));
                Invoke(clients, "RefFactory_ItemClick");
                Assert.Contains(name, Names(clients, "gridControl2"));
            }
        }

        [Fact]
        public void UserWithoutRolesSeesOnlyTheirOwnCustomers()
        {
            // Signs in as a user who has no roles; the list must then be limited to rows where
            // that user name is the Operator.
            SignIn("102", "业务员");
            string own = Unique("自己的客户"), other = Unique("别人的客户");
            Insert(own, "Clients", "业务员");
            Insert(other, "Clients", "admin");
            using (Clients clients = Open())
            {
                Assert.Contains(own, Names(clients, "gridControl1"));
                Assert.DoesNotContain(other, Names(clients, "gridControl1"));
                // the same when the customers of one country are listed
                Focus(clients, "treeList1", "美国");
                Assert.Contains(own, Names(clients, "gridControl1"));
                Assert.DoesNotContain(other, Names(clients, "gridControl1"));
            }
        }

        private static void SignIn(string id, string user)
        {
            // These static fields remain set after the test ends.
            LoginInfo.CurrentUser.LoginID = id;
            LoginInfo.CurrentUser.UserName = user;
        }

        private static int Waits()
        {
            return Application.OpenForms.OfType<ElteRia.Usl.Core.WaitDialogForm>().Count();
        }

        private static string Unique(string prefix)
        {
            // The prefix plus 8 hex digits of a new Guid.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static Clients Open()
        {
            Clients clients = new Clients();
            clients.Show();
            // Gives the form's load and show handlers a chance to fill the grids before the test
            // reads them.
            Application.DoEvents();
            return clients;
        }

        private static T Field<T>(object owner, string name)
        {
            // DeclaredOnly, combined with the walk up the type chain, reaches private fields that
            // base types declare. Private base-type fields are not returned when looking them up
            // through the derived type.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
            // Thrown only after every type in the chain has been checked.
            throw new MissingFieldException(name);
        }

        private static void Invoke(Clients clients, string handler, params object[] args)
        {
            // The handler must be a non-public instance method declared on Clients or reachable
            // through it.
            typeof(Clients).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(clients, args.Length == 0 ? new object[] { null, null } : args);
        }

        private static void Focus(Clients clients, string tree, string country)
        {
            TreeList list = Field<TreeList>(clients, tree);
            // First throws when no node in any level of the tree has that value in its Chinese
            // column.
            list.FocusedNode = All(list.Nodes).First(n => Convert.ToString(n["Chinese"]) == country);
        }

        private static TreeListNode[] All(TreeListNodes nodes)
        {
            // Pre-order: each node comes first, followed by all of its descendants.
            return nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes))).ToArray();
        }

        private static string[] Names(Clients clients, string grid)
        {
            object source = Field<GridControl>(clients, grid).DataSource;
            // Rows are read from the underlying table, not through the view, so a view filter or
            // sort does not change the result.
            DataTable table = source is DataView ? ((DataView)source).Table : (DataTable)source;
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["ShortName"])).ToArray();
        }

        // A left double-click in the middle of the row that shows the given name, as the user does it.
        private static void DoubleClickRow(Clients clients, string grid, string name)
        {
            GridControl control = Field<GridControl>(clients, grid);
            ElteRia.Win.FastGrid.Views.Grid.GridView view = (ElteRia.Win.FastGrid.Views.Grid.GridView)control.MainView;
            // Uses the table position as the row handle, so this assumes the grid shows rows in
            // table order.
            int row = Array.IndexOf(Names(clients, grid), name);
            view.FocusedRowHandle = row;
            DataGridView inner = control.Controls.OfType<DataGridView>().Single();
            // Scrolls the row into view, then lets the layout settle, so that the cell's display
            // rectangle is not empty.
            inner.FirstDisplayedScrollingRowIndex = row;
            Application.DoEvents();
            Rectangle r = inner.GetCellDisplayRectangle(2, row, false);
            // Turns the cell's center into GridControl coordinates. For example, with the inner
            // grid at (0,25) and a cell rectangle at (100,22) sized 80×20, the point is (140,57).
            Point p = new Point(inner.Left + r.X + r.Width / 2, inner.Top + r.Y + r.Height / 2);
            Invoke(clients, grid + "_MouseDoubleClick", control, new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0));
        }

        private static void Insert(string name, string type, string owner)
        {
            using (SqlConnection cn = new SqlConnection(ConfigDatabase.dbConn))
            {
                // ClientID and country are fixed; only the name, type and owner vary.
                SqlCommand cm = new SqlCommand("insert into WT_CRM_Client (ClientID, ShortName, ClientArea, ClientType, Operator) values ('T01', @n, '美国', @t, @o)", cn);
                cm.Parameters.AddWithValue("@n", name);
                cm.Parameters.AddWithValue("@t", type);
                cm.Parameters.AddWithValue("@o", owner);
                cn.Open();
                cm.ExecuteNonQuery();
            }
        }

        private static object[] Row(string sql, string name)
        {
            using (SqlConnection cn = new SqlConnection(ConfigDatabase.dbConn))
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, cn);
                da.SelectCommand.Parameters.AddWithValue("@n", name);
                DataTable table = new DataTable();
                da.Fill(table);
                // Single requires exactly one matching row. Convert.ToString turns DBNull into "",
                // and every value comes back as a string for comparison.
                return table.Rows.Cast<DataRow>().Single().ItemArray.Select(v => Convert.ToString(v)).ToArray();
            }
        }
    }
}
