/*
 * Opens the quote and contract forms with Show, which also pumps pending messages so their Load
 * work runs. It then drives their private handlers by reflection and checks the local database
 * through Row. The forms take their starting state from the static QuoteModel.EditPriceParameters
 * and AddsPriceParameters and from LoginInfo.CurrentUser. Each test therefore sets these before
 * creating a form and clears the QuoteModel values once the form is built, so later forms do not
 * reopen the same quote. A form opened by another form, such as the OuterQuote from OpenQuote or
 * BeginPrice, is found in Application.OpenForms and disposed by the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Views.Grid;
using PelreRen.Net.Data;
using PelreRen.Net.Forms.Manage;
using Velvotec.Net;
using Velvotec.Net.Office.TMS;
using Xunit;

namespace Velvotec.Tests
{
    // Quotes, 内贸合同 and the PrintPrice opener. WinForms: run under xvfb-run;
    // needs the SQL Server replacement with the seed rows.
    public class QuotesTests
    {
        [Fact]
        public void InnerContractIsSavedAndReopensWithHeaderAndLines()
        {
            SignIn();
            // Both cleared so the form starts as a new, empty contract.
            QuoteModel.EditPriceParameters = null;
            QuoteModel.AddsPriceParameters = null;
            string bill;
            using (InnerQuote form = Show(new InnerQuote()))
            {
                // Picks currency 1 through EditValue; the rate box is then expected to read 6.8
                // from the seed data.
                SetEditValue(form, "textEdit5", 1);
                Assert.Equal(6.8m, decimal.Parse(Field<Control>(form, "textEdit6").Text));
                // a cleared currency empties its rates; picked again, they come back
                SetEditValue(form, "textEdit5", null);
                Assert.Equal(0m, decimal.Parse(Field<Control>(form, "textEdit6").Text));
                SetEditValue(form, "textEdit5", 1);

                OptasQuote picked = new OptasQuote();
                // Tag carries the picked ids as the picker's ok handler returns them, here goods
                // AutoIDs.
                picked.Tag = new List<string> { GoodsId("VT000003") };
                // 0 marks the ids as goods AutoIDs; the later call with 1 passes price-list
                // AutoIDs instead.
                Invoke(form, "fillGoodsData", 0, picked);
                // without a customer nothing is saved (退出 then keeps the form open)
                Assert.Equal("请选择客户", MessageBoxes.Answer(() => Assert.False((bool)Invoke(form, "SaveData", 1))));
                SetEditValue(form, "textEdit12", 1);
                Assert.Equal("Hamburg Trading GmbH", Field<Control>(form, "textEdit13").Text);
                SetEditValue(form, "textEdit12", null);
                Assert.Equal("", Field<Control>(form, "textEdit13").Text);
                SetEditValue(form, "textEdit12", 1);
                bill = Field<Control>(form, "textEdit1").Text;
                // Bill number prefix followed by the two-digit current year.
                Assert.StartsWith("PI0C001-" + DateTime.Now.ToString("yy"), bill);
                GridView view = Field<GridView>(form, "gridView1");
                // Setting Profit is expected to recompute sPrice and SumBox on the same row.
                view.SetRowCellValue(0, "Profit", 1.15m);
                // 5.75 × 1.15, PackSl 48 × 1 box
                Assert.Equal(6.6125m, Convert.ToDecimal(view.GetRowCellValue(0, "sPrice")));
                Assert.Equal(48m, Convert.ToDecimal(view.GetRowCellValue(0, "SumBox")));
                // With a customer set, SaveData(1) is expected to report success and write the
                // bill.
                Assert.True((bool)Invoke(form, "SaveData", 1));
            }
            // Row returns the raw ItemArray, so both columns must be stored as strings: Client as
            // customer id 1, and Creator as the UserName set by SignIn.
            Assert.Equal(new object[] { "1", "admin" }, Row("select Client, Creator from WI_TMS_BillOrder where BillID=@n", bill));

            // Set before construction so the new form loads this bill, then cleared inside the
            // using so no later form opens it.
            QuoteModel.EditPriceParameters = bill;
            using (InnerQuote form = Show(new InnerQuote()))
            {
                QuoteModel.EditPriceParameters = null;
                Assert.Equal("查看合同-" + bill, form.Text);
                Assert.Equal(bill, Field<Control>(form, "textEdit1").Text);
                Assert.Equal("Hamburg Trading GmbH", Field<Control>(form, "textEdit13").Text);
                Assert.Equal("admin", Field<Control>(form, "textEdit18").Text);
                GridView view = Field<GridView>(form, "gridView1");
                Assert.Equal(1, view.RowCount);
                Assert.Equal("VT000003", view.GetRowCellValue(0, "Number"));
                Assert.Equal(6.6125m, Convert.ToDecimal(view.GetRowCellValue(0, "sPrice")));
                // A blank row added by Flow4, then clicked, has no sample to show.
                Invoke(form, "Flow4_Click", null, EventArgs.Empty);
                Assert.Equal(2, view.RowCount);
                view.FocusedRowHandle = 1;
                // Focusing the blank line leaves the Number box showing the previous sample,
                // VT000003.
                Assert.Equal("VT000003", Field<Control>(form, "Number").Text);
            }
        }

        [Fact]
        public void GoodsPickerReturnsSourceAndTickedIds()
        {
            using (OptasQuote form = Show(new OptasQuote()))
            {
                DataGridView grid = Field<DataGridView>(form, "grid");
                DataTable rows = (DataTable)grid.DataSource;
                // The picker's table names its columns in Chinese: 编号 holds the number and 选择 the
                // tick box.
                DataRow row = rows.Select("编号='VT000004'").Single();
                row["选择"] = true;
                Invoke(form, "ok_Click", null, EventArgs.Empty);

                // ok_Click reports its source through Text, "0" here, and the ticked goods AutoIDs
                // through Tag.
                Assert.Equal("0", form.Text);
                Assert.Equal(new List<string> { GoodsId("VT000004") }, form.Tag);
            }
        }

        [Fact]
        public void QuickOuterQuoteSavesTheTickedSamplesAndReopens()
        {
            SignIn();
            QuoteModel.EditPriceParameters = null;
            // Read when the form is built. Each number ends with \r, so this lists two samples and
            // the trailing separator adds no third line.
            QuoteModel.AddsPriceParameters = "VT000001\rVT000002\r";
            string id;
            using (OuterQuote form = Show(new OuterQuote()))
            {
                QuoteModel.AddsPriceParameters = null;
                Assert.Equal(2, Field<DataTable>(form, "lines").Rows.Count);
                // Customer 2 from the seed rows; the view row below expects its name to be saved
                // with the quote.
                Field<ComboBox>(form, "cmbClient").SelectedValue = 2;
                Field<TextBox>(form, "txtData1").Text = "800";
                Field<TextBox>(form, "txtData2").Text = "68";
                Field<TextBox>(form, "txtData3").Text = "6.8";
                Field<TextBox>(form, "txtData4").Text = "15%";
                // SaveQuote is public; the saved id is read back from the private priceOrderId
                // string.
                form.SaveQuote();
                id = Field<string>(form, "priceOrderId");
            }
            // 运费, 货柜体积, 汇率, 利润 as the quote lists (销售报价 and its twins) read them
            Assert.Equal(new object[] { "外销", "New York Gifts Inc.", "admin", "800", "68", "6.8", "15%" },
                Row("select case when MarkID='inner' then '内销' else '外销' end, ClientName, Operator, Data_01, Data_03, Data_04, Data_05 from View_PriceList where TypeID='QF-' and Belong=@n", int.Parse(id)));

            // The list must contain the saved quote; OpenQuote then opens it in a new OuterQuote.
            using (QuotePrice list = Show(new QuotePrice()))
            {
                DataTable quotes = (DataTable)Field<DataGridView>(list, "gridQuote").DataSource;
                Assert.Single(quotes.Select("AutoID=" + id));
                Invoke(list, "OpenQuote", id);
            }
            // OpenQuote is expected to leave EditPriceParameters cleared once the opened form has
            // used it.
            Assert.Null(QuoteModel.EditPriceParameters);
            // Single also shows that the first OuterQuote was closed by its using block.
            using (OuterQuote form = Application.OpenForms.OfType<OuterQuote>().Single())
            {
                Assert.Equal(2, Field<ComboBox>(form, "cmbClient").SelectedValue);
                Assert.Equal(new[] { "VT000001", "VT000002" }, Field<DataTable>(form, "lines").Rows.Cast<DataRow>().Select(r => (string)r["Number"]).ToArray());
            }

            // 内贸合同 takes the quoted line from the price library (报价库) at the quote's price: 厂价 5.25, 报价 6.3
            using (InnerQuote form = Show(new InnerQuote()))
            {
                OptasQuote picked = new OptasQuote();
                // Lowest AutoID among the quote's price-list lines, which is the first line saved.
                picked.Tag = new List<string> { Convert.ToString(Row("select min(AutoID) from WI_TMS_PriceList where Belong=@n", int.Parse(id))[0]) };
                // 1 makes fillGoodsData read the id from the price list, so sPrice takes the
                // quoted 6.3 and not the factory price 5.25.
                Invoke(form, "fillGoodsData", 1, picked);
                Assert.Equal(6.3m, Convert.ToDecimal(Field<GridView>(form, "gridView1").GetRowCellValue(0, "sPrice")));
            }
        }

        [Fact]
        public void CustomerDoubleClickStartsAQuoteForThatCustomer()
        {
            // Customer 3 passed as a string; ok is expected to open an OuterQuote for that
            // customer with no lines.
            using (BeginPrice dialog = Show(new BeginPrice("3")))
            {
                Invoke(dialog, "ok_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            using (OuterQuote form = Application.OpenForms.OfType<OuterQuote>().Single())
            {
                Assert.Equal(3, Field<ComboBox>(form, "cmbClient").SelectedValue);
                Assert.Empty(Field<DataTable>(form, "lines").Rows);
            }
        }

        [Fact]
        public void QuotationDoubleClickInSalesQuoteOpensPrintPrice()
        {
            using (SalesQuote form = Show(new SalesQuote()))
            {
                GridControl control = Field<GridControl>(form, "gridControl2");
                // Walks up to the tab page holding the grid and selects it, so the grid is laid
                // out and its cell rectangles are real.
                Control tab = control.Parent;
                while (!(tab is ElteRia.Win.FastTab.FastTabPage)) tab = tab.Parent;
                ((ElteRia.Win.FastTab.FastTabControl)tab.Parent).SelectedTabPage = (ElteRia.Win.FastTab.FastTabPage)tab;
                // Lets the tab switch and layout finish before measuring.
                Application.DoEvents();
                DataGridView inner = control.Controls.OfType<DataGridView>().Single();
                // Column 2 of row 0; false returns the whole cell even where it is clipped.
                Rectangle r = inner.GetCellDisplayRectangle(2, 0, false);
                // OnMouseDoubleClick is protected on Control, so reflection raises it on the
                // GridControl. The point is the cell's centre shifted by the inner grid's offset
                // into the control's coordinates, and a click count of 2 marks a double click.
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 2, inner.Left + r.X + r.Width / 2, inner.Top + r.Y + r.Height / 2, 0) });

                using (PrintPrice print = Application.OpenForms.OfType<PrintPrice>().Single())
                {
                    GridView view = (GridView)control.MainView;
                    // PrintPrice must open for the first row's AutoID.
                    Assert.Equal(Convert.ToString(view.GetRowCellValue(0, "AutoID")), Field<string>(print, "priceOrderId"));
                }
            }
        }

        /// <summary>
        /// Sets the LoginID and UserName the forms stamp on saved records; the contract test
        /// expects admin as Creator.
        /// </summary>
        private static void SignIn()
        {
            LoginInfo.CurrentUser.LoginID = "100";
            LoginInfo.CurrentUser.UserName = "admin";
        }

        /// <summary>
        /// Show plus one DoEvents runs the form's Load work before the test touches its controls.
        /// </summary>
        private static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Looks up a seed sample's AutoID in the local database, returned as a string.
        /// </summary>
        private static string GoodsId(string number)
        {
            return Convert.ToString(Row("select AutoID from WI_TMS_Goods where Number=@n", number)[0]);
        }

        /// <summary>
        /// Sets EditValue by reflection, so any editor type that has that property works; null
        /// clears it.
        /// </summary>
        private static void SetEditValue(object owner, string name, object value)
        {
            object edit = Field<object>(owner, name);
            edit.GetType().GetProperty("EditValue").SetValue(edit, value);
        }

        /// <summary>
        /// Finds only non-public instance fields, checking each class from the runtime type upward;
        /// a public field or an unknown name ends in MissingFieldException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Calls the first non-public method of that name found up the hierarchy and returns its
        /// result, such as SaveData's bool. An exception thrown inside arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object Invoke(object owner, string method, params object[] args)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(owner, args);
            }
            throw new MissingMethodException(method);
        }

        private static object[] Row(string sql, object value)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(sql, ConfigDatabase.dbConn))
            {
                da.SelectCommand.Parameters.AddWithValue("@n", value);
                da.Fill(dt);
            }
            return dt.Rows[0].ItemArray;
        }
    }
}
