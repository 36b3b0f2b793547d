// Stand-in for Excel itself (a host program), with only the members the report uses. What is set
// goes straight into a ClosedXML workbook, which SaveAs writes as a real .xlsx.
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignRight = -4152 }

    public enum XlFileFormat { xlOpenXMLWorkbook = 51 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class Application
    {
        /// <summary>
        /// How many of these Excel applications are started and not yet quit, as Excel processes
        /// would be.
        /// </summary>
        public static int Running;

        public Workbooks Workbooks = new Workbooks();

        public Application()
        {
            Running++;
        }

        public void Quit()
        {
            Running--;
        }

        public object ActiveSheet
        {
            get { return Workbooks.Active.ActiveSheet; }
        }
    }

    public class Workbooks
    {
        internal Workbook Active;

        public Workbook Add()
        {
            Active = new Workbook();
            return Active;
        }
    }

    public class Workbook
    {
        private XLWorkbook book = new XLWorkbook();
        internal Worksheet ActiveSheet;

        public Workbook()
        {
            ActiveSheet = new Worksheet(book.AddWorksheet("Sheet1"));
        }

        public void SaveAs(object fileName, object fileFormat, object password, object writeResPassword,
            object readOnlyRecommended, object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution,
            object addToMru, object textCodepage, object textVisualLayout, object local)
        {
            book.SaveAs(fileName.ToString());
        }

        public void Close(object saveChanges, object fileName, object routeWorkbook)
        {
            book.Dispose();
        }
    }

    public class Worksheet
    {
        public Range Cells;
        public Range Range;
        public Range Columns;

        /// <summary>
        /// Cells, Range and Columns all index the whole sheet; the range they hold is not used.
        /// </summary>
        internal Worksheet(IXLWorksheet sheet)
        {
            Cells = Range = Columns = new Range(sheet, sheet.Range(1, 1, 1, 1));
        }
    }

    /// <summary>
    /// Cells[row, "A"], Range["A1", "G1"] and Columns[1] all answer a Range, as in Excel.
    /// </summary>
    public class Range
    {
        private IXLWorksheet sheet;
        private IXLRange range;

        internal Range(IXLWorksheet sheet, IXLRange range)
        {
            this.sheet = sheet;
            this.range = range;
        }

        public object this[int row, string column]
        {
            set { sheet.Cell(row, column).Value = value; }
        }

        public Range this[string cell1, string cell2]
        {
            get { return new Range(sheet, sheet.Range(cell1 + ":" + cell2)); }
        }

        public Range this[int column]
        {
            get { return new Range(sheet, sheet.Range(1, column, 1, column)); }
        }

        public Range EntireRow
        {
            get { return new Range(sheet, sheet.Range(range.FirstRow().RowNumber(), 1, range.LastRow().RowNumber(), XLHelper.MaxColumnNumber)); }
        }

        public Font Font
        {
            get { return new Font(range); }
        }

        /// <summary>
        /// Right is the one alignment the report sets, and the only member of XlHAlign here.
        /// </summary>
        public XlHAlign HorizontalAlignment
        {
            set { range.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right; }
        }

        public double ColumnWidth
        {
            set { sheet.Column(range.FirstColumn().ColumnNumber()).Width = value; }
        }
    }

    public class Font
    {
        private IXLRange range;

        internal Font(IXLRange range)
        {
            this.range = range;
        }

        public bool Bold
        {
            set { range.Style.Font.Bold = value; }
        }
    }
}
