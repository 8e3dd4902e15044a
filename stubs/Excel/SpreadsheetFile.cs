// Stands in for Excel's file saving and loading: a workbook as SpreadsheetML 2003 XML (sheets, cell values, cell styles).
using System;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Microsoft.Office.Interop.Excel
{
    internal static class SpreadsheetFile
    {
        private const string Ns = "urn:schemas-microsoft-com:office:spreadsheet";

        internal static void Write(Workbook book, string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = Add(doc, "Workbook");
            root.SetAttribute("xmlns:ss", Ns);
            XmlElement styles = Add(root, "Styles");
            foreach (Style style in book.Styles.List)
            {
                XmlElement s = Add(styles, "Style", "ID", style.Name, "Name", style.Name);
                XmlElement font = Add(s, "Font");
                Set(font, "FontName", style.Font.Name);
                Set(font, "Size", style.Font.Size == null ? null : Convert.ToString(style.Font.Size, CultureInfo.InvariantCulture));
                Set(font, "Color", ToHex(style.Font.Color));
                XmlElement interior = Add(s, "Interior");
                Set(interior, "Color", ToHex(style.Interior.Color));
                // Only the solid pattern is written; any other Interior.Pattern is dropped,
                // whereas Excel keeps each fill pattern it was given.
                Set(interior, "Pattern", Equals(style.Interior.Pattern, XlPattern.xlPatternSolid) ? "Solid" : null);
            }
            for (int i = 1; i <= book.Sheets.Count; i++)
            {
                Worksheet sheet = (Worksheet)book.Sheets[i];
                XmlElement table = Add(Add(root, "Worksheet", "Name", sheet.Name), "Table");
                // Only cell values and style names are saved; number formats, borders, shapes and
                // column widths set on the sheet are lost, unlike an Excel save, which keeps them.
                foreach (IGrouping<int, Cell> row in sheet.Filled.Values.Where(c => c.Value != null || c.StyleName != null).GroupBy(c => c.Row))
                {
                    XmlElement r = Add(table, "Row", "Index", row.Key.ToString());
                    foreach (Cell cell in row)
                    {
                        XmlElement c = Add(r, "Cell", "Index", cell.Column.ToString(), "StyleID", cell.StyleName);
                        if (cell.Value != null)
                        {
                            // Every value is saved as text, so after Open a number comes back as a
                            // string, while Excel keeps numbers as numbers.
                            Add(c, "Data", "Type", "String").InnerText = Convert.ToString(cell.Value, CultureInfo.InvariantCulture);
                        }
                    }
                }
            }
            doc.Save(path);
        }

        internal static Workbook Read(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", Ns);
            Workbook book = new Workbook(path);
            foreach (XmlElement s in doc.SelectNodes("/ss:Workbook/ss:Styles/ss:Style", ns))
            {
                Style style = book.Styles.Add(s.GetAttribute("ID", Ns), null);
                XmlElement font = (XmlElement)s.SelectSingleNode("ss:Font", ns);
                XmlElement interior = (XmlElement)s.SelectSingleNode("ss:Interior", ns);
                if (font != null)
                {
                    style.Font.Name = Get(font, "FontName");
                    style.Font.Size = Get(font, "Size") == null ? null : (object)double.Parse(Get(font, "Size"), CultureInfo.InvariantCulture);
                    style.Font.Color = FromHex(Get(font, "Color"));
                }
                if (interior != null)
                {
                    style.Interior.Color = FromHex(Get(interior, "Color"));
                    style.Interior.Pattern = Get(interior, "Pattern") == "Solid" ? (object)XlPattern.xlPatternSolid : null;
                }
            }
            foreach (XmlElement w in doc.SelectNodes("/ss:Workbook/ss:Worksheet", ns))
            {
                Worksheet sheet = (Worksheet)book.Sheets.Add(null, book.Sheets.Count == 0 ? null : book.Sheets[book.Sheets.Count], null, null);
                sheet.Name = w.GetAttribute("Name", Ns);
                int row = 0;
                foreach (XmlElement r in w.SelectNodes("ss:Table/ss:Row", ns))
                {
                    row = Get(r, "Index") == null ? row + 1 : int.Parse(Get(r, "Index"));
                    int column = 0;
                    foreach (XmlElement c in r.SelectNodes("ss:Cell", ns))
                    {
                        column = Get(c, "Index") == null ? column + 1 : int.Parse(Get(c, "Index"));
                        Cell cell = sheet.GetCell(row, column);
                        cell.StyleName = Get(c, "StyleID");
                        XmlNode data = c.SelectSingleNode("ss:Data", ns);
                        cell.Value = data == null ? null : data.InnerText;
                    }
                }
            }
            return book;
        }

        private static XmlElement Add(XmlNode parent, string name, params string[] attributes)
        {
            XmlDocument doc = parent as XmlDocument ?? parent.OwnerDocument;
            XmlElement e = doc.CreateElement(name, Ns);
            parent.AppendChild(e);
            for (int i = 0; i < attributes.Length; i += 2)
            {
                Set(e, attributes[i], attributes[i + 1]);
            }
            return e;
        }

        private static void Set(XmlElement e, string name, object value)
        {
            if (value != null)
            {
                XmlAttribute a = e.OwnerDocument.CreateAttribute("ss", name, Ns);
                a.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
                e.SetAttributeNode(a);
            }
        }

        private static string Get(XmlElement e, string name)
        {
            return e.HasAttribute(name, Ns) ? e.GetAttribute(name, Ns) : null;
        }

        /// <summary>BGR number (0xBBGGRR) to #RRGGBB.</summary>
        private static string ToHex(object color)
        {
            if (color == null)
            {
                return null;
            }
            int bgr = Convert.ToInt32(color);
            return string.Format("#{0:X2}{1:X2}{2:X2}", bgr & 0xFF, (bgr >> 8) & 0xFF, (bgr >> 16) & 0xFF);
        }

        private static object FromHex(string rgb)
        {
            if (rgb == null)
            {
                return null;
            }
            int n = int.Parse(rgb.Substring(1), NumberStyles.HexNumber);
            return ((n & 0xFF) << 16) | (n & 0xFF00) | ((n >> 16) & 0xFF);
        }
    }
}
