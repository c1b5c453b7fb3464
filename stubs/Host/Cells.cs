// Stand-in for the paid spreadsheet library: only the members that export() calls, handing the work to
// NPOI, so that Workbook.Save writes a real .xls (Excel 97-2003) file.
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    public enum CellBorderType
    {
        None,
        Thin
    }

    public class Workbook
    {
        internal readonly HSSFWorkbook Book = new HSSFWorkbook();

        public Workbook()
        {
            Worksheets = new WorksheetCollection(this);
        }

        public WorksheetCollection Worksheets { get; private set; }

        public Style DefaultStyle
        {
            get { return new Style(); }
        }

        public void Save(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
                Book.Write(fs);
        }
    }

    public class WorksheetCollection
    {
        private readonly Workbook workbook;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal WorksheetCollection(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public Worksheet this[int index]
        {
            get { return sheets[index]; }
        }

        public int Add(string name)
        {
            sheets.Add(new Worksheet(workbook.Book, workbook.Book.CreateSheet(name)));
            return sheets.Count - 1;
        }

        public void Clear()
        {
            while (workbook.Book.NumberOfSheets > 0)
                workbook.Book.RemoveSheetAt(0);
            sheets.Clear();
        }
    }

    public class Worksheet
    {
        internal Worksheet(HSSFWorkbook book, ISheet sheet)
        {
            Cells = new Cells(book, sheet);
            Pictures = new PictureCollection(book, sheet);
        }

        public Cells Cells { get; private set; }

        public PictureCollection Pictures { get; private set; }
    }

    public class Cells
    {
        private readonly HSSFWorkbook book;
        private readonly ISheet sheet;

        internal Cells(HSSFWorkbook book, ISheet sheet)
        {
            this.book = book;
            this.sheet = sheet;
        }

        public Cell this[int row, int column]
        {
            get
            {
                IRow r = sheet.GetRow(row) ?? sheet.CreateRow(row);
                return new Cell(r.GetCell(column) ?? r.CreateCell(column));
            }
        }

        public double StandardHeight
        {
            set { sheet.DefaultRowHeightInPoints = (float)value; }
        }

        public double StandardWidth
        {
            set { sheet.DefaultColumnWidth = (int)value; }
        }

        /// <summary>Gives every cell in use the style's borders.</summary>
        public void ApplyStyle(Style style, StyleFlag flag)
        {
            ICellStyle cellStyle = book.CreateCellStyle();
            BorderStyle border = style.Borders.Style == CellBorderType.Thin ? BorderStyle.Thin : BorderStyle.None;
            cellStyle.BorderTop = cellStyle.BorderBottom = cellStyle.BorderLeft = cellStyle.BorderRight = border;
            for (int i = sheet.FirstRowNum; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row != null)
                    foreach (ICell cell in row.Cells)
                        cell.CellStyle = cellStyle;
            }
        }
    }

    public class Cell
    {
        private readonly ICell cell;

        internal Cell(ICell cell)
        {
            this.cell = cell;
        }

        public void PutValue(string value)
        {
            cell.SetCellValue(value);
        }
    }

    public class PictureCollection
    {
        private readonly HSSFWorkbook book;
        private readonly ISheet sheet;
        private IDrawing patriarch;

        internal PictureCollection(HSSFWorkbook book, ISheet sheet)
        {
            this.book = book;
            this.sheet = sheet;
        }

        /// <summary>Anchors the picture over the cells from (upperLeftRow, upperLeftColumn) to (lowerRightRow, lowerRightColumn).</summary>
        public int Add(int upperLeftRow, int upperLeftColumn, int lowerRightRow, int lowerRightColumn, Stream stream)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            int index = book.AddPicture(ms.ToArray(), PictureType.PNG);
            patriarch = patriarch ?? sheet.CreateDrawingPatriarch();
            patriarch.CreatePicture(new HSSFClientAnchor(0, 0, 0, 0, upperLeftColumn, upperLeftRow, lowerRightColumn, lowerRightRow), index);
            return index;
        }
    }

    public class Style
    {
        public Style()
        {
            Borders = new BorderCollection();
        }

        public BorderCollection Borders { get; private set; }
    }

    public class BorderCollection
    {
        internal CellBorderType Style { get; private set; }

        public CellBorderType DiagonalStyle { get; set; }

        public void SetStyle(CellBorderType borderType)
        {
            Style = borderType;
        }
    }

    public class StyleFlag
    {
        public bool All { get; set; }
    }
}
