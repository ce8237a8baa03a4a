// A small replacement for Microsoft.Office.Interop.Excel (Excel is not installed here), with only
// the members src/Excel.cs calls. Workbooks.Open reads the .xls/.xlsx file through the
// ExcelDataReader package; nothing is ever written back. It declares no Application or Font type,
// because several files import this namespace next to System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlWindows
    }

    public class ApplicationClass
    {
        private readonly Workbooks _workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return _workbooks; }
        }

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>
        /// Reads every sheet of the file into memory; the arguments after Filename are ignored.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            List<Worksheet> sheets = new List<Worksheet>();
            using (FileStream stream = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                        {
                            row[i] = reader.GetValue(i);
                        }
                        rows.Add(row);
                    }
                    sheets.Add(new Worksheet(reader.Name, rows));
                }
                while (reader.NextResult());
            }
            return new Workbook(new Sheets(sheets));
        }

        public void Close()
        {
        }
    }

    public class Workbook
    {
        private readonly Sheets _worksheets;

        internal Workbook(Sheets worksheets)
        {
            _worksheets = worksheets;
        }

        public Sheets Worksheets
        {
            get { return _worksheets; }
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> _sheets;

        internal Sheets(List<Worksheet> sheets)
        {
            _sheets = sheets;
        }

        /// <summary>
        /// Index is a 1-based sheet number or a sheet name.
        /// </summary>
        public object get_Item(object Index)
        {
            string name = Index as string;
            if (name != null)
            {
                Worksheet found = _sheets.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
                if (found == null)
                {
                    throw new ArgumentException("No sheet named " + name + ".");
                }
                return found;
            }
            return _sheets[Convert.ToInt32(Index) - 1];
        }
    }

    public class Worksheet
    {
        private readonly string _name;
        private readonly Range _usedRange;

        internal Worksheet(string name, List<object[]> rows)
        {
            _name = name;
            // The used range runs from A1 to the last row and column holding a value.
            int rowCount = 0;
            int columnCount = 0;
            for (int r = 0; r < rows.Count; r++)
            {
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] != null && !(rows[r][c] is string && (string)rows[r][c] == ""))
                    {
                        rowCount = Math.Max(rowCount, r + 1);
                        columnCount = Math.Max(columnCount, c + 1);
                    }
                }
            }
            _usedRange = new Range(rows, rowCount, columnCount, rowCount * columnCount, null);
        }

        public string Name
        {
            get { return _name; }
        }

        public Range UsedRange
        {
            get { return _usedRange; }
        }
    }

    public class Range
    {
        private readonly List<object[]> _sheet;
        private readonly int _rows;
        private readonly int _columns;
        private readonly int _count;
        private readonly object _value2;

        internal Range(List<object[]> sheet, int rows, int columns, int count, object value2)
        {
            _sheet = sheet;
            _rows = rows;
            _columns = columns;
            _count = count;
            _value2 = value2;
        }

        public Range Rows
        {
            get { return new Range(_sheet, _rows, _columns, _rows, _value2); }
        }

        public Range Columns
        {
            get { return new Range(_sheet, _rows, _columns, _columns, _value2); }
        }

        public int Count
        {
            get { return _count; }
        }

        /// <summary>
        /// The cell's value (null when empty); for a range of several cells, null.
        /// </summary>
        public object Value2
        {
            get { return _value2; }
        }

        /// <summary>
        /// The range's cells; the used range starts at A1 here, so Cells[row, column] (1-based)
        /// gives one cell of the sheet as a Range.
        /// </summary>
        public Range Cells
        {
            get { return this; }
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = Convert.ToInt32(RowIndex) - 1;
                int c = Convert.ToInt32(ColumnIndex) - 1;
                object value = null;
                if (r >= 0 && r < _sheet.Count && c >= 0 && c < _sheet[r].Length)
                {
                    value = _sheet[r][c];
                }
                return new Range(_sheet, 1, 1, 1, value);
            }
        }
    }
}
