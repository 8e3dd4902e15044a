// Stands in for the Excel worksheet, its ranges and cell borders (COM interop), kept in memory.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;
        private readonly Shapes shapes = new Shapes();

        /// <summary>Cells that were written, row by row (key row * 65536 + column).</summary>
        internal readonly SortedDictionary<long, Cell> Filled = new SortedDictionary<long, Cell>();

        internal Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns); }
        }

        public Shapes Shapes
        {
            get { return shapes; }
        }

        internal Cell GetCell(int row, int column)
        {
            Cell cell;
            if (!Filled.TryGetValue(row * 65536L + column, out cell))
            {
                cell = new Cell(row, column);
                Filled.Add(row * 65536L + column, cell);
            }
            return cell;
        }
    }

    internal class Cell
    {
        internal readonly int Row;
        internal readonly int Column;
        internal object Value;
        internal object NumberFormat;
        internal string StyleName;
        internal readonly Borders Borders = new Borders();

        internal Cell(int row, int column)
        {
            Row = row;
            Column = column;
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row, column, rowCount, columnCount;

        internal Range(Worksheet sheet, int row, int column, int rowCount, int columnCount)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
            this.rowCount = rowCount;
            this.columnCount = columnCount;
        }

        /// <summary>The one cell at 1-based RowIndex, ColumnIndex from this range's corner.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet, row + System.Convert.ToInt32(RowIndex) - 1, column + System.Convert.ToInt32(ColumnIndex) - 1, 1, 1); }
        }

        /// <summary>The block of filled cells from this range's corner to the last filled row and column.</summary>
        public Range CurrentRegion
        {
            get
            {
                List<Cell> cells = Inside().Where(c => c.Value != null).ToList();
                if (cells.Count == 0)
                {
                    return new Range(sheet, row, column, 1, 1);
                }
                return new Range(sheet, row, column, cells.Max(c => c.Row) - row + 1, cells.Max(c => c.Column) - column + 1);
            }
        }

        public Range Columns
        {
            get { return this; }
        }

        public Range Rows
        {
            get { return this; }
        }

        public Range EntireColumn
        {
            get { return new Range(sheet, 1, column, Worksheet.MaxRows, columnCount); }
        }

        public Range EntireRow
        {
            get { return new Range(sheet, row, 1, rowCount, Worksheet.MaxColumns); }
        }

        public object Value2
        {
            get { return Peek().Value; }
            set { foreach (Cell c in All()) c.Value = value; }
        }

        public object NumberFormat
        {
            get { return Peek().NumberFormat; }
            set { foreach (Cell c in All()) c.NumberFormat = value; }
        }

        /// <summary>Name of the cell style (a Style or its name may be given).</summary>
        public object Style
        {
            get { return Peek().StyleName; }
            set
            {
                string name = value is Style ? ((Style)value).Name : System.Convert.ToString(value);
                foreach (Cell c in All()) c.StyleName = name;
            }
        }

        public Borders Borders
        {
            get { return First().Borders; }
        }

        public object Select()
        {
            return true;
        }

        /// <summary>Sizes are not kept: the saved file holds values and styles only.</summary>
        public object AutoFit()
        {
            return true;
        }

        /// <summary>Removes the values, keeps formats and styles.</summary>
        public object ClearContents()
        {
            foreach (Cell c in Inside())
            {
                c.Value = null;
            }
            return true;
        }

        private Cell First()
        {
            return sheet.GetCell(row, column);
        }

        /// <summary>The corner cell if it was ever written, else a blank one that is not kept.</summary>
        private Cell Peek()
        {
            Cell cell;
            return sheet.Filled.TryGetValue(row * 65536L + column, out cell) ? cell : new Cell(row, column);
        }

        /// <summary>Every cell of the range; the callers write to single cells only.</summary>
        private IEnumerable<Cell> All()
        {
            for (int r = row; r < row + rowCount; r++)
            {
                for (int c = column; c < column + columnCount; c++)
                {
                    yield return sheet.GetCell(r, c);
                }
            }
        }

        private IEnumerable<Cell> Inside()
        {
            return sheet.Filled.Values.Where(c => c.Row >= row && c.Row < row + rowCount
                && c.Column >= column && c.Column < column + columnCount).ToList();
        }
    }

    public class Borders
    {
        public object Weight { get; set; }

        public object LineStyle { get; set; }

        public object ColorIndex { get; set; }
    }
}
