// Stands in for the Excel workbook and its sheet collection (COM interop), kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        private readonly Sheets sheets = new Sheets();
        private readonly Styles styles = new Styles();

        internal Workbook(string fullName)
        {
            FullName = fullName;
        }

        internal string FullName { get; private set; }

        public Sheets Sheets
        {
            get { return sheets; }
        }

        public Styles Styles
        {
            get { return styles; }
        }

        /// <summary>With SaveChanges true writes the workbook to Filename (else where it was opened from).</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            // A missing or non-bool SaveChanges closes without saving and without asking, whereas
            // Excel asks the user when the workbook has unsaved changes.
            if (!(SaveChanges is bool) || !(bool)SaveChanges)
            {
                return;
            }
            string path = Filename as string ?? FullName;
            try
            {
                SpreadsheetFile.Write(this, path);
                FullName = path;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                throw new COMException("Cannot save the workbook: " + e.Message);
            }
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> list = new List<Worksheet>();

        public int Count
        {
            get { return list.Count; }
        }

        [IndexerName("_Default")]
        public object this[object Index]
        {
            get { return get_Item(Index); }
        }

        /// <summary>Sheet by its 1-based position.</summary>
        public object get_Item(object Index)
        {
            int i = Convert.ToInt32(Index);
            if (i < 1 || i > list.Count)
            {
                throw new COMException("Invalid index.");
            }
            return list[i - 1];
        }

        /// <summary>A new sheet before Before, else after After, else in front of the first.</summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            int at = 0;
            if (Before is Worksheet)
            {
                at = list.IndexOf((Worksheet)Before);
            }
            else if (After is Worksheet)
            {
                at = list.IndexOf((Worksheet)After) + 1;
            }
            // Count and Type are ignored, so each call adds one worksheet, whereas Excel adds
            // Count sheets of the given type.
            int n = 1;
            while (list.Exists(s => s.Name == "Sheet" + n))
            {
                n++;
            }
            Worksheet sheet = new Worksheet("Sheet" + n);
            list.Insert(at, sheet);
            return sheet;
        }
    }
}
