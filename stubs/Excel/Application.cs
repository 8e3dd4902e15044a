// Stands in for the Excel application object and its workbook list (COM interop), working in process.
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        public bool UserControl { get; set; }

        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        /// <summary>A new workbook with one sheet, Sheet1.</summary>
        public Workbook Add(object Template)
        {
            Workbook book = new Workbook(null);
            book.Sheets.Add(null, null, null, null);
            return book;
        }

        /// <summary>Reads a workbook saved by Workbook.Close; the other arguments are not used.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            return SpreadsheetFile.Read(Filename);
        }
    }
}
