// Stand-in for Aspose.Cells, a paid library that is not to be used. Only the members TitleManage
// calls, handed on to NPOI: Open reads the first sheet of an .xls or .xlsx, Save writes the format
// the file name's extension names (.xls as Excel 97-2003, anything else as .xlsx).
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum FileFormatType { Excel2007Xlsx }

    public enum TextAlignmentType { Center }

    public class Font
    {
        public double Size { get; set; }
        public bool IsBold { get; set; }
    }

    public class Style
    {
        public TextAlignmentType HorizontalAlignment { get; set; }
        public Font Font { get; } = new Font();
    }

    public class Workbook
    {
        IWorkbook book;

        public Workbook() : this(FileFormatType.Excel2007Xlsx) { }

        /// <summary>
        /// The format argument is ignored and the book is always .xlsx in this stub, unlike
        /// Aspose.Cells, which creates the book in the format given.
        /// </summary>
        public Workbook(FileFormatType format)
        {
            book = new XSSFWorkbook();
            book.CreateSheet("Sheet1");
        }

        public WorksheetCollection Worksheets { get { return new WorksheetCollection(book); } }

        public void Open(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                book = WorkbookFactory.Create(stream);
            }
        }

        public Style CreateStyle() { return new Style(); }

        public void Save(string fileName)
        {
            IWorkbook target = book;
            if (string.Equals(Path.GetExtension(fileName), ".xls", StringComparison.OrdinalIgnoreCase) && !(book is HSSFWorkbook))
            {
                target = new HSSFWorkbook();
                CopyTo(target);
            }
            using (FileStream stream = File.Create(fileName))
            {
                target.Write(stream, false);
            }
        }

        /// <summary>Copies each sheet's text cells, their font and the column widths.</summary>
        void CopyTo(IWorkbook target)
        {
            for (int i = 0; i < book.NumberOfSheets; i++)
            {
                ISheet from = book.GetSheetAt(i);
                ISheet to = target.CreateSheet(from.SheetName);
                foreach (IRow row in from)
                {
                    IRow newRow = to.CreateRow(row.RowNum);
                    foreach (ICell cell in row)
                    {
                        ICell newCell = newRow.CreateCell(cell.ColumnIndex);
                        newCell.SetCellValue(cell.StringCellValue);
                        if (cell.CellStyle.Index != 0)
                        {
                            IFont font = cell.CellStyle.GetFont(book);
                            Cell.SetStyle(target, newCell, font.FontHeightInPoints, font.IsBold);
                        }
                        to.SetColumnWidth(cell.ColumnIndex, from.GetColumnWidth(cell.ColumnIndex));
                    }
                }
            }
        }
    }

    public class WorksheetCollection
    {
        readonly IWorkbook book;
        internal WorksheetCollection(IWorkbook book) { this.book = book; }
        public Worksheet this[int index] { get { return new Worksheet(book, index); } }
    }

    public class Worksheet
    {
        readonly IWorkbook book;
        readonly int index;

        internal Worksheet(IWorkbook book, int index)
        {
            this.book = book;
            this.index = index;
        }

        public string Name
        {
            get { return book.GetSheetName(index); }
            set { book.SetSheetName(index, value); }
        }

        public Cells Cells { get { return new Cells(book, book.GetSheetAt(index)); } }
    }

    public class Cells
    {
        readonly IWorkbook book;
        readonly ISheet sheet;

        internal Cells(IWorkbook book, ISheet sheet)
        {
            this.book = book;
            this.sheet = sheet;
        }

        /// <summary>The index of the last row that holds data, or -1 for an empty sheet.</summary>
        public int MaxDataRow { get { return sheet.PhysicalNumberOfRows == 0 ? -1 : sheet.LastRowNum; } }

        /// <summary>The index of the last column that holds data, or -1 for an empty sheet.</summary>
        public int MaxColumn
        {
            get
            {
                int max = -1;
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row != null && row.LastCellNum - 1 > max) max = row.LastCellNum - 1;
                }
                return max;
            }
        }

        public Cell this[int row, int column]
        {
            get
            {
                IRow r = sheet.GetRow(row) ?? sheet.CreateRow(row);
                return new Cell(book, r.GetCell(column) ?? r.CreateCell(column));
            }
        }

        public void SetColumnWidth(int column, double width)
        {
            sheet.SetColumnWidth(column, (int)(width * 256));
        }

        /// <summary>The cells as text; with firstRowIsNames the first row gives the column names.</summary>
        public DataTable ExportDataTableAsString(int firstRow, int firstColumn, int rows, int columns, bool firstRowIsNames)
        {
            DataFormatter formatter = new DataFormatter();
            DataTable table = new DataTable();
            for (int c = 0; c < columns; c++)
            {
                string name = firstRowIsNames ? Text(formatter, firstRow, firstColumn + c) : "";
                table.Columns.Add(string.IsNullOrEmpty(name) || table.Columns.Contains(name) ? "Column" + (c + 1) : name);
            }
            for (int r = firstRowIsNames ? 1 : 0; r < rows; r++)
            {
                DataRow dr = table.NewRow();
                for (int c = 0; c < columns; c++)
                {
                    dr[c] = Text(formatter, firstRow + r, firstColumn + c);
                }
                table.Rows.Add(dr);
            }
            return table;
        }

        string Text(DataFormatter formatter, int row, int column)
        {
            ICell cell = sheet.GetRow(row)?.GetCell(column);
            return cell == null ? "" : formatter.FormatCellValue(cell);
        }
    }

    public class Cell
    {
        readonly IWorkbook book;
        readonly ICell cell;

        internal Cell(IWorkbook book, ICell cell)
        {
            this.book = book;
            this.cell = cell;
        }

        public void PutValue(string value) { cell.SetCellValue(value); }

        public void SetStyle(Style style)
        {
            // Only the font size and weight are taken, and the cell is always centred; the style's
            // HorizontalAlignment is not read, unlike Aspose.Cells, which applies the style as
            // set.
            SetStyle(book, cell, style.Font.Size, style.Font.IsBold);
        }

        /// <summary>The only style the program sets: centred, in the given font size and weight.</summary>
        internal static void SetStyle(IWorkbook book, ICell cell, double size, bool bold)
        {
            ICellStyle cellStyle = book.CreateCellStyle();
            cellStyle.Alignment = HorizontalAlignment.Center;
            IFont font = book.CreateFont();
            font.FontHeightInPoints = size;
            font.IsBold = bold;
            cellStyle.SetFont(font);
            cell.CellStyle = cellStyle;
        }
    }
}
