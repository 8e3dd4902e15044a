// Stands in for the Excel workbook styles, fonts and fills (COM interop), kept in memory.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Styles
    {
        internal readonly List<Style> List = new List<Style>();

        /// <summary>The style of that name; throws when the workbook has none.</summary>
        public Style this[object Index]
        {
            get
            {
                Style style = List.Find(s => s.Name == System.Convert.ToString(Index));
                if (style == null)
                {
                    throw new COMException("No style named " + Index + ".");
                }
                return style;
            }
        }

        public Style Add(string Name, object BasedOn)
        {
            Style style = new Style(Name);
            List.Add(style);
            return style;
        }
    }

    public class Style
    {
        private readonly Font font = new Font();
        private readonly Interior interior = new Interior();

        internal Style(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public Font Font
        {
            get { return font; }
        }

        public Interior Interior
        {
            get { return interior; }
        }
    }

    public class Font
    {
        public object Name { get; set; }

        public object Size { get; set; }

        /// <summary>Colour as a BGR number (0xBBGGRR).</summary>
        public object Color { get; set; }
    }

    public class Interior
    {
        /// <summary>Colour as a BGR number (0xBBGGRR).</summary>
        public object Color { get; set; }

        public object Pattern { get; set; }
    }
}
