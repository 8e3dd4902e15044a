/*
 * Drives the main window through xUnit facts by calling its private event handlers through
 * reflection. Each fact then checks files on disk, the log that started programs write, message
 * box captions and which forms opened. Every fact gets a fresh instance: the constructor points
 * the programs log at a unique temp file, sets the current user, clears the download folder and
 * shows a Desktop, and Dispose tears these down. Boxes runs a WinForms timer that answers message
 * boxes while an action runs, and WaitForLog polls the log because started programs run as
 * separate processes. A handler that may show a modal box must be clicked inside Boxes, or the
 * call waits until someone closes the box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ElteRia.Usl.LookAndFeel;
using ElteRia.Win.FastGrid.Views.Grid;
using PelreRen.Net.Forms.Manage;
using Velvotec.Net;
using Velvotec.Net.Office.TMS;
using Xunit;

namespace Velvotec.Tests
{
    // Main window jobs. WinForms: run under xvfb-run; needs the SQL Server replacement and
    // stubs/Programs/start.sh (file server on 127.0.0.1:14380, program stand-ins, browser in HKCR).
    public class ShellTests : IDisposable
    {
        /// <summary>
        /// A new Guid in "N" format (32 hex digits, no dashes) gives each instance its own log, so
        /// one fact never reads lines written for another; WaitForLog reads it and Dispose deletes
        /// it.
        /// </summary>
        private readonly string log = Path.Combine(Path.GetTempPath(), "shell-tests-" + Guid.NewGuid().ToString("N") + ".log");
        /// <summary>
        /// Downloaded and unpacked programs are expected here; the constructor deletes the folder
        /// so every fact starts with nothing downloaded.
        /// </summary>
        private readonly string apps = Path.Combine(Application.StartupPath, "PelreRen.App");
        private readonly Desktop desktop;

        public ShellTests()
        {
            // The variable is process-wide and is set before the Desktop exists, so every program
            // started afterwards inherits it and writes to this instance's log.
            Environment.SetEnvironmentVariable("VELVOTEC_PROGRAMS_LOG", log);
            // Connect has logged in before the main window opens
            LoginInfo.CurrentUser.LoginID = "100";
            LoginInfo.CurrentUser.UserName = "admin";
            if (Directory.Exists(apps))
                Directory.Delete(apps, true);
            desktop = new Desktop(1);
            desktop.Show();
            // Pumps pending messages so the window finishes loading and creating its MDI children
            // before a fact looks them up.
            Application.DoEvents();
        }

        public void Dispose()
        {
            desktop.Dispose();
            // Facts that start no program leave no log; File.Delete does nothing when the file is
            // missing.
            File.Delete(log);
        }

        [Fact]
        public void DataBaseDownloadsFromTheSiteAndStarts()
        {
            // No message box may appear, and the saved DataBase.exe must match the site's
            // Database.exe byte for byte; each log line is the program name followed by its
            // arguments, each after a tab, so a start with no arguments ends in a single tab.
            Assert.Empty(Boxes(() => Click(Desk(), "DataBase_Click")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(Stubs(), "site", "Plugins", "Database.exe")),
                File.ReadAllBytes(Path.Combine(apps, "DataBase.exe")));
            Assert.Equal("DataBase.exe\t", WaitForLog(1)[0]);
        }

        [Fact]
        public void TeamViewUnpacksWithAClosedArgumentLineAndStarts()
        {
            Assert.Empty(Boxes(() => Click(Desk(), "TeamView_Click")));
            string[] lines = WaitForLog(2);
            // Two processes write in turn, the extractor before the program, so the fact waits for
            // two lines; the target folder is passed with a trailing "/".
            Assert.Equal("Velvotec.Rar.exe\tx\t-o+\t" + Path.Combine(apps, "TeamView.rar") + "\t" + Path.Combine(apps, "TeamView") + "/", lines[0]);
            Assert.Equal("TeamViewer.exe\t", lines[1]);
        }

        [Fact]
        public void BrokenPackageShowsTheInstallMessageAndIsRemoved()
        {
            Directory.CreateDirectory(apps);
            // Places a file that is not a valid archive under the package name the handler works
            // with.
            File.WriteAllText(Path.Combine(apps, "LeapFTP.rar"), "not an archive");

            Assert.Equal(new[] { "示例软件 提示您" }, Boxes(() => Click(Desk(), "LeapFTP_Click")));
            Assert.False(File.Exists(Path.Combine(apps, "LeapFTP.rar")));
            // WaitForLog gives up after its time limit even if nothing is written, and
            // FirstOrDefault yields null when no line starts the program, including when the log
            // was never created.
            Assert.Null(WaitForLog(1).FirstOrDefault(l => l.StartsWith("LeapFTP.exe")));
        }

        [Fact]
        public void AdAlliedOpensTheSettingsAddressInTheRegistryBrowser()
        {
            Click(desktop, "myAdAllied_ItemClick");

            // The browser must be started with the configured siteAdmin value as its only
            // argument.
            Assert.Equal("Browser.exe\t" + PelreRen.Net.Data.ConfigDatabase.ReadXml("siteAdmin"), WaitForLog(1)[0]);
        }

        [Fact]
        public void CloseHidesTheWindowAndTheTrayMenuBringsItBack()
        {
            // Closing must show no box, leave the window hidden but not disposed, and keep the
            // DeskTop child.
            Assert.Empty(Boxes(() => desktop.Close()));
            Assert.False(desktop.Visible);
            Assert.False(desktop.IsDisposed);
            Assert.Contains(desktop.MdiChildren, f => f is Velvotec.Net.Office.DeskTop);

            // Rather than opening the tray menu, the handler is called directly with a new item
            // that carries the tray entry's name.
            ToolStripItem open = new ToolStripMenuItem();
            open.Name = "MenuItemOpenMain";
            desktop.GetType().GetMethod("contextMenuStrip1_ItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(desktop, new object[] { null, new ToolStripItemClickedEventArgs(open) });
            Assert.True(desktop.Visible);
        }

        [Fact]
        public void ImageProcessingWritesTheTextMark()
        {
            string source = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            string target = Path.ChangeExtension(source, ".bmp");
            // A plain navy 200x100 image, so any pixel of another colour must come from the mark.
            using (Bitmap b = new Bitmap(200, 100))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.Clear(Color.Navy);
                b.Save(source);
            }
            Click(Desk(), "ImagePro_Click");
            Form img = Application.OpenForms.Cast<Form>().Last(f => f is Velvotec.Net.Plugins.FormImg);
            Set(img, "txtSource", source);
            Set(img, "txtSave", target);
            Set(img, "txtMark", "WWWW");
            Click(img, "btnMark_Click");
            Set(img, "txtSave", Path.ChangeExtension(source, ".tif"));      // the open dialog offers .tif too
            Assert.Null(MessageBoxes.Answer(() => Click(img, "btnMark_Click")));
            img.Close();

            // ToArgb is compared because Color equality also compares named-colour state, so a
            // pixel read back never equals Color.Navy even with the same ARGB; row 80 of the first
            // 100 columns must hold at least one pixel that is not navy.
            using (Bitmap marked = new Bitmap(target))
                Assert.Contains(Enumerable.Range(0, 100).Select(x => marked.GetPixel(x, 80)), p => p.ToArgb() != Color.Navy.ToArgb());
            // The Bitmap locks its file until disposed, so the deletes come after the using block.
            File.Delete(source);
            File.Delete(target);
            File.Delete(Path.ChangeExtension(source, ".tif"));
        }

        [Fact]
        public void FileTransferUploadsAndDownloadsThroughTheFileServer()
        {
            string name = Guid.NewGuid().ToString("N") + ".txt";
            string local = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(local, "上传下载 " + name);
            Click(desktop, "UpLoadDown_ItemClick");
            Form ftp = desktop.MdiChildren.Single(f => f is Velvotec.Net.Web_FileTest.FTPClientForm);
            Set(ftp, "txtLocal", local);
            Click(ftp, "btnUpload_Click");
            // Deleting the local copy and downloading to a new name proves the content came back
            // from the server, whose stored copy under site/Files is read directly below.
            File.Delete(local);
            Set(ftp, "txtLocal", local + ".back");
            Click(ftp, "btnDownload_Click");

            Assert.Equal(File.ReadAllText(Path.Combine(Stubs(), "site", "Files", name)), File.ReadAllText(local + ".back"));
            Assert.Equal("上传下载 " + name, File.ReadAllText(local + ".back"));
            File.Delete(local + ".back");
        }

        [Fact]
        public void SkinPickedInTheGalleryColoursTheOpenForms()
        {
            Click(Desk(), "SearchList_Click");
            // Searches the window's tool strips by caption.
            ToolStripDropDownButton skins = (ToolStripDropDownButton)StripItem(desktop, "Skins");
            skins.ShowDropDown();
            skins.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Black").PerformClick();

            // Both the main window and the open search list must take the skin's colour.
            Assert.All(new Form[] { desktop, desktop.MdiChildren.OfType<SearchList>().Single() }, f => Assert.Equal(UserLookAndFeel.GetSkinColor("Black"), f.BackColor));
        }

        [Fact]
        public void SamplesTickedInTheSearchOpenTheOuterQuoteAndTheInnerQuote()
        {
            // This static value outlives each test instance, so it is reset before the quote is
            // opened.
            QuoteModel.EditPriceParameters = null;
            desktop.OpenItem("SearchList", null);
            SearchList list = desktop.MdiChildren.OfType<SearchList>().Single();
            Tick(list);
            Boxes(() => Click(list, "OuterQuote_ItemClick"));
            // Two ticked samples yield two rows in the outer quote's lines table.
            Assert.Equal(2, Field<DataTable>(desktop.MdiChildren.OfType<OuterQuote>().Single(), "lines").Rows.Count);

            // the quote took the ticked samples: 内贸报价 has none left to hand over
            Boxes(() => Click(list, "InnerQuote_ItemClick"));
            Assert.Empty(desktop.MdiChildren.OfType<InnerQuote>());

            // The samples are ticked again because the outer quote took the previous ticks.
            Tick(list);
            Boxes(() => Click(list, "InnerQuote_ItemClick"));
            Assert.Equal(2, Field<GridView>(desktop.MdiChildren.OfType<InnerQuote>().Single(), "gridView1").RowCount);
        }

        [Fact]
        public void EachDeskButtonOpensItsForm()
        {
            // the portal's buttons ask for the site login first
            LoginInfo.CurrentUser.Account = "示例公司账号";
            // Maps each handler to the form type it must open; several handlers share a type, such
            // as three that open Clients.
            Dictionary<string, Type> forms = new Dictionary<string, Type>
            {
                { "GoodsAdmin_Click", typeof(Velvotec.Net.Office.TMS.GoodsAdmin) },
                { "SearchList_Click", typeof(SearchList) },
                { "Quoteprice_Click", typeof(QuotePrice) },
                { "SampleDown_Click", typeof(Velvotec.Net.Office.Web.SampleDown) },
                { "SendSample_Click", typeof(Velvotec.Net.Office.Web.GoodsAdmin) },
                { "Ask_Manage_Click", typeof(Velvotec.Net.Office.Web.AskAdmin) },
                { "ClientList_Click", typeof(Velvotec.Net.Office.Clients) },
                { "BaseManage_Click", typeof(Velvotec.Net.Office.Basic) },
                { "MyisClient_Click", typeof(Velvotec.Net.Office.Clients) },
                { "SalesQuote_Click", typeof(SalesQuote) },
                { "SalesOrder_Click", typeof(SalesOrder) },
                { "StockQuote_Click", typeof(StockQuote) },
                { "SalesPacts_Click", typeof(SalesPacts) },
                { "StockPacts_Click", typeof(StockPacts) },
                { "Containers_Click", typeof(Containers) },
                { "CheckGoods_Click", typeof(CheckGoods) },
                { "ReportAdmin_Click", typeof(ReportAdmin) },
                { "DepotAdmin_Click", typeof(DepotAdmin) },
                { "PayManage_Click", typeof(PayManage) },
                { "Gatherings_Click", typeof(Gatherings) },
                { "IntoClient_Click", typeof(Velvotec.Net.Office.Clients) },
                { "InnerGoods_Click", typeof(Velvotec.Net.Office.TMS.GoodsAdmin) },
                { "InnerOrder_Click", typeof(InnerQuote) },
                { "InnerStock_Click", typeof(Form11) },
                { "UpdateSite_Click", typeof(Velvotec.Net.SiteAdmin.SiteUpdate) },
            };

            // Both sequences iterate the same dictionary in the same order, and comparing them
            // whole makes one failure list every handler's result, including any message box
            // caption that Opened adds.
            Assert.Equal(forms.Select(f => f.Key + " " + f.Value), forms.Select(f => f.Key + " " + Opened(f.Key)));
        }

        private Form Desk()
        {
            // Single throws if there is not exactly one DeskTop child.
            return desktop.MdiChildren.Single(f => f is Velvotec.Net.Office.DeskTop);
        }

        // clicks a desk button and closes the forms it opened; returns their types and the captions of the message boxes it showed
        private string Opened(string handler)
        {
            // A form can appear both in OpenForms and among the MDI children, hence Distinct
            // below; Except leaves only forms the click created.
            Form[] before = Application.OpenForms.Cast<Form>().Concat(desktop.MdiChildren).ToArray();
            string[] boxes = Boxes(() => Click(Desk(), handler));
            Form[] opened = Application.OpenForms.Cast<Form>().Concat(desktop.MdiChildren).Distinct().Except(before).ToArray();
            // Disposing them keeps forms from one handler out of the next handler's comparison and
            // out of later facts.
            foreach (Form form in opened)
                form.Dispose();
            // With no box this yields only type names, such as "Velvotec.Net.Office.Clients"; box
            // captions come first when there are any.
            return string.Join(", ", boxes.Concat(opened.Select(f => f.GetType().ToString())));
        }

        // the tool strip item that shows a ribbon item's caption
        private static ToolStripItem StripItem(Control parent, string text)
        {
            // Depth first: a control's own strip items are checked before its children, only
            // top-level Items are searched, and the first match wins; null when nothing matches.
            foreach (Control control in parent.Controls)
            {
                ToolStrip strip = control as ToolStrip;
                ToolStripItem item = strip == null ? null : strip.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text);
                if (item == null)
                    item = StripItem(control, text);
                if (item != null)
                    return item;
            }
            return null;
        }

        private static void Click(object form, string handler)
        {
            // Handlers receive null sender and null args, so this suits only handlers that ignore
            // them; an unknown name makes GetMethod return null and the Invoke line throw.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, null });
        }

        // ticks the first two samples of 样品搜索's page
        private static void Tick(SearchList list)
        {
            // Ticks rows 0 and 1 through the CheckMarkSelection column, then calls the cell click
            // handler so the list reacts to the new ticks.
            GridView view = Field<GridView>(list, "gridView1");
            view.SetRowCellValue(0, "CheckMarkSelection", true);
            view.SetRowCellValue(1, "CheckMarkSelection", true);
            Click(list, "gridView1_RowCellClick");
        }

        // runs an action, answering OK to every message box it shows; returns their captions
        private static string[] Boxes(Action action)
        {
            System.Collections.Generic.List<string> captions = new System.Collections.Generic.List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                // A modal box runs its own message loop, so this timer still fires every 200 ms
                // while the action is blocked.
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    // Matches forms whose class is nested in MessageBox; the ToArray snapshot
                    // keeps the loop valid while boxes close, and setting DialogResult closes a
                    // modal form.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToArray())
                    {
                        captions.Add(box.Text);
                        box.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                action();
                // One more message pump after the action returns, before the using block disposes
                // the timer.
                Application.DoEvents();
            }
            return captions.ToArray();
        }

        private static T Field<T>(object owner, string name)
        {
            // The field must be an instance field declared on the owner's runtime type and be
            // castable to T; otherwise the call throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Set(Form form, string field, string text)
        {
            ((Control)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = text;
        }

        private static string Stubs()
        {
            // Walks up from the test binaries until a build/programs folder is found, the root
            // that holds site/Plugins and site/Files.
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "build", "programs")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "build", "programs");
        }

        // the stand-ins run as their own processes: wait until they have written
        private string[] WaitForLog(int lines)
        {
            // Polls every 100 ms for up to 10 seconds, then returns whatever exists, possibly
            // fewer lines than asked for or an empty array, so indexing [0] throws when nothing
            // was written.
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 10000)
            {
                if (File.Exists(log) && File.ReadAllLines(log).Length >= lines)
                    break;
                Thread.Sleep(100);
            }
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }
    }
}
