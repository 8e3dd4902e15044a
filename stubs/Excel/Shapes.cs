// Stands in for the Excel drawing shapes (COM interop) that Export2Excel.AddWatermark would add; kept in memory.
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class Shapes
    {
        internal readonly List<Shape> List = new List<Shape>();

        /// <summary>
        /// Only the text and the position are kept; the preset effect, font name, size, bold and
        /// italic are ignored, whereas Excel draws its WordArt shape with them.
        /// </summary>
        public Shape AddTextEffect(MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize,
            MsoTriState FontBold, MsoTriState FontItalic, float Left, float Top)
        {
            Shape shape = new Shape { Text = Text, Left = Left, Top = Top };
            List.Add(shape);
            return shape;
        }
    }

    public class Shape
    {
        private readonly FillFormat fill = new FillFormat();
        private readonly LineFormat line = new LineFormat();

        internal string Text;
        internal float Left, Top;

        public float Rotation { get; set; }

        public FillFormat Fill
        {
            get { return fill; }
        }

        public LineFormat Line
        {
            get { return line; }
        }
    }

    public class FillFormat
    {
        public MsoTriState Visible { get; set; }

        public float Transparency { get; set; }
    }

    public class LineFormat
    {
        private readonly ColorFormat foreColor = new ColorFormat();
        private readonly ColorFormat backColor = new ColorFormat();

        public float Weight { get; set; }

        public MsoLineDashStyle DashStyle { get; set; }

        public float Transparency { get; set; }

        public MsoTriState Visible { get; set; }

        public ColorFormat ForeColor
        {
            get { return foreColor; }
        }

        public ColorFormat BackColor
        {
            get { return backColor; }
        }
    }

    public class ColorFormat
    {
        public int RGB { get; set; }
    }
}
