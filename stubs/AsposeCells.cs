// Stands in for Aspose.Cells (which needs a paid licence key): the few members the program uses,
// with the files read and written by NPOI. Cells live in memory; Save writes .xlsx for a name
// ending in .xlsx and .xls otherwise.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum TextAlignmentType
    {
        General,
        Center
    }

    public enum BackgroundType
    {
        None,
        Solid
    }

    public class Style
    {
        public Color ForegroundColor { get; set; }

        public TextAlignmentType HorizontalAlignment { get; set; }

        public BackgroundType Pattern { get; set; }
    }

    public class Cell
    {
        internal object Value;
        internal Style Style;

        public void PutValue(string value)
        {
            Value = value;
        }

        public void PutValue(int value)
        {
            Value = (double)value;
        }

        public void PutValue(double value)
        {
            Value = value;
        }

        /// <summary>
        /// Numbers are stored as numbers, anything else as its text.
        /// </summary>
        public void PutValue(object value)
        {
            // Only these numeric types become numbers. A DateTime or bool is kept as its ToString
            // text in this stub, whereas Aspose.Cells stores such values as a date or a boolean.
            if (value is int || value is long || value is short || value is byte || value is float || value is double || value is decimal)
            {
                Value = Convert.ToDouble(value);
            }
            else
            {
                Value = value == null ? null : value.ToString();
            }
        }

        public void SetStyle(Style style)
        {
            Style = style;
        }

        internal string Text
        {
            get { return Value == null ? null : Value.ToString(); }
        }
    }

    public class Cells
    {
        internal readonly SortedDictionary<int, SortedDictionary<int, Cell>> Rows = new SortedDictionary<int, SortedDictionary<int, Cell>>();

        public Cell this[int row, int column]
        {
            get
            {
                SortedDictionary<int, Cell> cells;
                if (!Rows.TryGetValue(row, out cells))
                {
                    cells = new SortedDictionary<int, Cell>();
                    Rows.Add(row, cells);
                }
                Cell cell;
                if (!cells.TryGetValue(column, out cell))
                {
                    cell = new Cell();
                    cells.Add(column, cell);
                }
                return cell;
            }
        }

        /// <summary>Zero-based index of the last row holding data, -1 when there is none.</summary>
        public int MaxDataRow
        {
            get
            {
                int max = -1;
                foreach (KeyValuePair<int, SortedDictionary<int, Cell>> row in Rows)
                {
                    foreach (Cell cell in row.Value.Values)
                    {
                        if (cell.Value != null)
                        {
                            max = row.Key;
                        }
                    }
                }
                return max;
            }
        }

        /// <summary>Zero-based index of the last column holding data, -1 when there is none.</summary>
        public int MaxColumn
        {
            get
            {
                int max = -1;
                foreach (SortedDictionary<int, Cell> row in Rows.Values)
                {
                    foreach (KeyValuePair<int, Cell> cell in row)
                    {
                        // Only cells that hold a value count here. Aspose.Cells' MaxColumn also
                        // counts cells that carry only a style, and its MaxDataColumn is the one
                        // that counts data only.
                        if (cell.Value.Value != null && cell.Key > max)
                        {
                            max = cell.Key;
                        }
                    }
                }
                return max;
            }
        }

        /// <summary>
        /// Copies a block of cells as text. With exportColumnName the block's first row gives the
        /// column names and the remaining totalRows - 1 rows the data.
        /// </summary>
        public DataTable ExportDataTableAsString(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName)
        {
            DataTable table = new DataTable();
            for (int c = 0; c < totalColumns; c++)
            {
                string name = exportColumnName ? TextAt(firstRow, firstColumn + c) : null;
                if (string.IsNullOrEmpty(name) || table.Columns.Contains(name))
                {
                    name = "Column" + (c + 1);
                }
                table.Columns.Add(name, typeof(string));
            }
            for (int r = exportColumnName ? 1 : 0; r < totalRows; r++)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < totalColumns; c++)
                {
                    string text = TextAt(firstRow + r, firstColumn + c);
                    if (text != null)
                    {
                        row[c] = text;
                    }
                }
                table.Rows.Add(row);
            }
            return table;
        }

        private string TextAt(int row, int column)
        {
            SortedDictionary<int, Cell> cells;
            Cell cell;
            if (Rows.TryGetValue(row, out cells) && cells.TryGetValue(column, out cell))
            {
                return cell.Text;
            }
            return null;
        }
    }

    public class Worksheet
    {
        internal string Name;

        internal Worksheet(string name)
        {
            Name = name;
            Cells = new Cells();
        }

        public Cells Cells { get; private set; }
    }

    public class Workbook
    {
        public Workbook()
        {
            Worksheets = new List<Worksheet>();
            Worksheets.Add(new Worksheet("Sheet1"));
        }

        /// <summary>
        /// Opens an .xls or .xlsx file. Every cell is kept as the text Excel would show for it.
        /// </summary>
        public Workbook(string path)
        {
            Worksheets = new List<Worksheet>();
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                IWorkbook book = WorkbookFactory.Create(stream);
                DataFormatter formatter = new DataFormatter();
                IFormulaEvaluator evaluator = book.GetCreationHelper().CreateFormulaEvaluator();
                for (int s = 0; s < book.NumberOfSheets; s++)
                {
                    ISheet source = book.GetSheetAt(s);
                    Worksheet sheet = new Worksheet(source.SheetName);
                    foreach (IRow row in source)
                    {
                        foreach (ICell cell in row)
                        {
                            // Every cell is kept as its formatted text, so numbers, dates and
                            // formula results read back as strings. Aspose.Cells keeps them typed
                            // and keeps formulas as formulas.
                            string text = formatter.FormatCellValue(cell, evaluator);
                            if (text != "")
                            {
                                sheet.Cells[row.RowNum, cell.ColumnIndex].PutValue(text);
                            }
                        }
                    }
                    Worksheets.Add(sheet);
                }
            }
        }

        public List<Worksheet> Worksheets { get; private set; }

        public Style CreateStyle()
        {
            return new Style();
        }

        public void Save(string path)
        {
            IWorkbook book;
            // Any name that does not end in .xlsx is written as .xls. Aspose.Cells picks the
            // format from the extension, so a name ending in .csv, for example, gives a CSV file
            // there.
            if (string.Equals(Path.GetExtension(path), ".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                book = new XSSFWorkbook();
            }
            else
            {
                book = new HSSFWorkbook();
            }
            Dictionary<Style, ICellStyle> styles = new Dictionary<Style, ICellStyle>();
            foreach (Worksheet sheet in Worksheets)
            {
                ISheet target = book.CreateSheet(sheet.Name);
                foreach (KeyValuePair<int, SortedDictionary<int, Cell>> row in sheet.Cells.Rows)
                {
                    IRow targetRow = target.CreateRow(row.Key);
                    foreach (KeyValuePair<int, Cell> cell in row.Value)
                    {
                        if (cell.Value.Value == null && cell.Value.Style == null)
                        {
                            continue;
                        }
                        ICell targetCell = targetRow.CreateCell(cell.Key);
                        if (cell.Value.Value is double)
                        {
                            targetCell.SetCellValue((double)cell.Value.Value);
                        }
                        else if (cell.Value.Value != null)
                        {
                            targetCell.SetCellValue((string)cell.Value.Value);
                        }
                        if (cell.Value.Style != null)
                        {
                            ICellStyle style;
                            if (!styles.TryGetValue(cell.Value.Style, out style))
                            {
                                style = ToCellStyle(book, cell.Value.Style, (short)(0x3F - styles.Count));
                                styles.Add(cell.Value.Style, style);
                            }
                            targetCell.CellStyle = style;
                        }
                    }
                }
            }
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        private static ICellStyle ToCellStyle(IWorkbook book, Style style, short paletteIndex)
        {
            ICellStyle result = book.CreateCellStyle();
            if (style.HorizontalAlignment == TextAlignmentType.Center)
            {
                result.Alignment = HorizontalAlignment.Center;
            }
            if (style.Pattern == BackgroundType.Solid)
            {
                Color c = style.ForegroundColor;
                HSSFWorkbook hssf = book as HSSFWorkbook;
                if (hssf != null)
                {
                    // .xls takes colours from a 56-entry palette: a colour that is not there
                    // replaces an entry, counting down from the last one.
                    HSSFPalette palette = hssf.GetCustomPalette();
                    HSSFColor colour = palette.FindColor(c.R, c.G, c.B);
                    if (colour == null)
                    {
                        palette.SetColorAtIndex(paletteIndex, c.R, c.G, c.B);
                        colour = palette.GetColor(paletteIndex);
                    }
                    result.FillForegroundColor = colour.Indexed;
                }
                else
                {
                    ((XSSFCellStyle)result).SetFillForegroundColor(new XSSFColor(new byte[] { c.R, c.G, c.B }));
                }
                result.FillPattern = FillPattern.SolidForeground;
            }
            return result;
        }
    }
}
