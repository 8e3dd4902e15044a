/*
 * Tests for Export2Excel that write DataViews or a filled template to .xls files in a private temp
 * folder, then reopen the files through Excel interop to check sheet names, cell values, styles
 * and progress events. xUnit builds a new instance for every test, so each test gets its own
 * folder from the constructor and loses it in Dispose. The assembly attribute makes the test
 * classes run one at a time. The template tests build their template with Template() and read back
 * both the output and the template.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ELTENIA.Pager.WinControl;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

// WinForms under Mono: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Pager.Tests
{
    public class Export2ExcelTests : IDisposable
    {
        /// <summary>
        /// Unique per instance: "N" formats the Guid as 32 hex digits with no hyphens, so tests
        /// never share files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pager-" + Guid.NewGuid().ToString("N"));

        public Export2ExcelTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive flag also removes every workbook and template the test wrote.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Every column is added untyped, so it is a string column. Each row string is split on
        /// commas in column order, so "a," gives the values "a" and "". The DefaultView is returned
        /// so callers can set Sort on it before exporting.
        /// </summary>
        private static DataView View(string columns, params string[] rows)
        {
            DataTable t = new DataTable();
            foreach (string c in columns.Split(','))
            {
                t.Columns.Add(c);
            }
            foreach (string r in rows)
            {
                t.Rows.Add(r.Split(','));
            }
            return t.DefaultView;
        }

        private static Excel.Workbook Open(string path)
        {
            // Each call starts a new Excel application object and passes the interop's full
            // positional argument list.
            return new Excel.ApplicationClass().Workbooks.Open(
                path, 0, false, 5, "", "", false, Excel.XlPlatform.xlWindows, "", true, false, 0, true, false, false);
        }

        private static Excel.Range Cell(Excel.Workbook book, int sheet, int row, int column)
        {
            // Sheet, row and column indexes are all 1-based, as in Excel.
            return (Excel.Range)((Excel.Worksheet)book.Sheets[sheet]).Cells[row, column];
        }

        [Fact]
        public void ExportsTwoViewsWithHeaderStylesAndTwoBlankRowsBetween()
        {
            // The Chinese file and sheet names check that non-ASCII paths and names survive the
            // export.
            string path = Path.Combine(dir, "报价.xls");
            DataView goods = View("货号,品名", "A1,杯子", "B2,茶壶");
            // The sort puts "B2" before "A1", so the later assertions show that the export follows
            // view order rather than table order.
            goods.Sort = "货号 DESC";
            DataView clients = View("客户,国家", "张三,");
            // View can only produce strings, so the null is set afterwards; the assertion on row 7
            // expects DBNull to come out as an empty string.
            clients.Table.Rows[0]["国家"] = DBNull.Value;
            Export2Excel export = new Export2Excel();
            List<int> progress = new List<int>();
            export.OnProgressHandler += (s, e) => progress.Add(e.ProgressValue);

            export.ExportToExcel(new List<DataView> { goods, clients }, path, "货品");

            // Expected layout: row 1 header, rows 2–3 goods, rows 4–5 blank, row 6 the second
            // header, row 7 its data row.
            Excel.Workbook book = Open(path);
            Assert.Equal("货品", ((Excel.Worksheet)book.Sheets[1]).Name);
            Assert.Equal("品名", Cell(book, 1, 1, 2).Value2);
            Assert.Equal("blackLitter0", Cell(book, 1, 1, 2).Style);
            Assert.Equal("B2", Cell(book, 1, 2, 1).Value2);
            Assert.Equal("杯子", Cell(book, 1, 3, 2).Value2);
            Assert.Equal("redLitter0", Cell(book, 1, 3, 2).Style);
            Assert.Null(Cell(book, 1, 4, 1).Value2);
            Assert.Null(Cell(book, 1, 5, 1).Value2);
            Assert.Equal("客户", Cell(book, 1, 6, 1).Value2);
            Assert.Equal("", Cell(book, 1, 7, 2).Value2);
            Assert.Equal(14.0, book.Styles["blackLitter0"].Font.Size);
            Assert.Equal(16777215, book.Styles["blackLitter0"].Font.Color);
            // Two views give four progress values, with 100 reported twice at the end.
            Assert.Equal(new[] { 40, 60, 100, 100 }, progress);
        }

        [Fact]
        public void ExportAgainToTheSameSheetClearsOldRowsAndKeepsTheirStyle()
        {
            string path = Path.Combine(dir, "goods.xls");
            // The first export fills rows 2–4 with a, b and c.
            new Export2Excel().ExportToExcel(View("Code", "a", "b", "c"), path, "Goods");

            // The second export writes only one data row to the same sheet name.
            new Export2Excel().ExportToExcel(View("Code", "x"), path, "Goods");

            Excel.Workbook book = Open(path);
            // One sheet shows the existing sheet was reused rather than a second one added. Row 4
            // is empty but keeps the data style that the old "c" row had.
            Assert.Equal(1, book.Sheets.Count);
            Assert.Equal("x", Cell(book, 1, 2, 1).Value2);
            Assert.Null(Cell(book, 1, 4, 1).Value2);
            Assert.Equal("redLitter0", Cell(book, 1, 4, 1).Style);
        }

        [Fact]
        public void ExportToAnotherSheetNameAppendsItAfterTheOthers()
        {
            string path = Path.Combine(dir, "book.xls");
            new Export2Excel().ExportToExcel(View("Code", "a"), path, "One");
            new Export2Excel().ExportToExcel(View("Code", "b"), path, "Two");

            // A third, new sheet name must land after the two existing sheets, and the first
            // sheet's data must be untouched.
            new Export2Excel().ExportToExcel(View("Code", "c"), path, "Three");

            Excel.Workbook book = Open(path);
            Assert.Equal(3, book.Sheets.Count);
            Assert.Equal("Three", ((Excel.Worksheet)book.Sheets[3]).Name);
            Assert.Equal("c", Cell(book, 3, 2, 1).Value2);
            Assert.Equal("a", Cell(book, 1, 2, 1).Value2);
        }

        /// <summary>
        /// Builds a one-sheet workbook with a marker in A1 and saves it through Close. Every call
        /// writes the same file name in the test folder.
        /// </summary>
        private string Template()
        {
            string templatePath = Path.Combine(dir, "template.xls");
            Excel.Workbook template = new Excel.ApplicationClass().Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            ((Excel.Range)((Excel.Worksheet)template.Sheets[1]).Cells[1, 1]).Value2 = "客户反馈";
            template.Close(true, templatePath, Type.Missing);
            return templatePath;
        }

        [Fact]
        public void TemplateIsFilledFromB3AndSavedUnderPath()
        {
            string path = Path.Combine(dir, "审核.xls");
            string templatePath = Template();

            // A 2×3 array: element [0,0] goes to B3 and [1,2] to D4, so the rows start at 3 and
            // the columns at 2.
            new Export2Excel().UseTemplate(path, templatePath, new string[,] { { "a", "b", "c" }, { "d", "e", "f" } });

            Excel.Workbook book = Open(path);
            Assert.Equal("审核项目汇总", ((Excel.Worksheet)book.Sheets[1]).Name);
            Assert.Equal("客户反馈", Cell(book, 1, 1, 1).Value2);
            Assert.Equal("a", Cell(book, 1, 3, 2).Value2);
            Assert.Equal("f", Cell(book, 1, 4, 4).Value2);
            // The template keeps its default sheet name, which shows the renamed sheet was saved
            // only under path.
            Assert.Equal("Sheet1", ((Excel.Worksheet)Open(templatePath).Sheets[1]).Name);
        }

        [Fact]
        public void TemplateThatCannotBeSavedTellsTheUserAndRaisesNoFinalProgress()
        {
            Export2Excel export = new Export2Excel();
            List<int> progress = new List<int>();
            export.OnProgressHandler += (s, e) => progress.Add(e.ProgressValue);
            // The "missing" folder is never created, so saving to this path has to fail.
            string path = Path.Combine(dir, "missing", "out.xls");

            string templatePath = Template();

            // MessageBoxes.Answer closes the box that UseTemplate shows and returns its text. The
            // test expects the file-in-use message even though the real cause is the missing
            // folder.
            Assert.Equal("Excel文件被其他程序占用了，请关闭Excel文件后重试！", MessageBoxes.Answer(() => export.UseTemplate(path, templatePath, new string[,] { { "a" } })));
            Assert.False(File.Exists(path));
            // Only the first progress event fires; the final one is never raised after the failed
            // save.
            Assert.Single(progress);
        }
    }
}
