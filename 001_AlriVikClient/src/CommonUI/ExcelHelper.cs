/*
 * Loads a legacy binary Excel workbook into memory when constructed and turns a rectangular block
 * of one sheet into a DataTable of trimmed strings. Either constructor fills the shared workbook
 * field once. GetDataTable then reads it with explicit bounds or with the defaults held in the
 * three layout properties. Column names come from the base-26 letter converters, so a block
 * starting at C with three columns yields columns C, D and E. Dispose only drops the workbook
 * reference, so reading must happen before it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;

namespace AlriVik.Client.CommonUI
{
    public partial class ExcelHelper : IDisposable
    {
        private HSSFWorkbook hssfworkbook;

        private string _FirstCol = "A";
        private int _ColCount = 1;
        private int _FirstDataRow = 1;

        public ExcelHelper(string fileName)
        {
            this.FileName = fileName;

            // The stream is closed once NPOI has parsed it, so the file stays free while the
            // helper lives; a missing file throws here.
            using (FileStream file = new FileStream(this.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                hssfworkbook = new HSSFWorkbook(file);
            }
        }

        public ExcelHelper(string fileName, string firstCol, int colCount, int firtDataRow)
        {
            this.FileName = fileName;
            this.FirstCol = firstCol;
            this.ColCount = colCount;
            this.FirstDataRow = firtDataRow;

            using (FileStream file = new FileStream(this.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                hssfworkbook = new HSSFWorkbook(file);
            }
        }

        public string FileName { get; set; }

        public string FirstCol
        {
            get { return _FirstCol; }
            set { _FirstCol = value; }
        }

        public int ColCount
        {
            get
            {
                return _ColCount;
            }
            set
            {
                _ColCount = value;
            }
        }

        public int FirstDataRow
        {
            get
            {
                return _FirstDataRow;
            }
            set { _FirstDataRow = value; }
        }

        /// <summary>
        /// Uses the stored layout; after the one-argument constructor that means column A only,
        /// starting at row 1.
        /// </summary>
        public DataTable GetDataTable(string sheetName)
        {
            return GetDataTable(sheetName, this.FirstCol, this.ColCount, this.FirstDataRow);
        }

        /// <summary>
        /// 读取工作表数据, 列名为Excel列字母(如"A","B")
        /// </summary>
        /// <param name="sheetName">工作表名称, 为空时取第一个工作表</param>
        /// <param name="firstCol">起始列字母</param>
        /// <param name="colCount">列数</param>
        /// <param name="firstDataRow">起始数据行(从1开始的Excel行号)</param>
        public DataTable GetDataTable(string sheetName, string firstCol, int colCount, int firstDataRow)
        {
            // A null or empty name selects the first sheet by position; an unknown name gives null
            // and the exception below.
            ISheet sheet = string.IsNullOrEmpty(sheetName) ? hssfworkbook.GetSheetAt(0) : hssfworkbook.GetSheet(sheetName);
            if (sheet == null)
            {
                throw new ArgumentException("Excel文件中没有工作表:" + sheetName);
            }
            // Column letters are 1-based (A = 1); NPOI indexes cells and rows from 0.
            int startCol = Math.Max(FromNumberSystem26(firstCol), 1);
            DataTable table = new DataTable(sheet.SheetName);
            // A colCount of zero or less gives a table with no columns, and every row is then
            // empty and skipped.
            for (int c = 0; c < colCount; c++)
            {
                table.Columns.Add(ToNumberSystem26(startCol + c), typeof(string));
            }

            DataFormatter formatter = new DataFormatter();
            // Converts the 1-based Excel row number to NPOI's 0-based index, treating values below
            // 1 as row 1; LastRowNum is itself a valid index, hence <=.
            for (int r = Math.Max(firstDataRow, 1) - 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                // Rows never written in the file come back null.
                if (row == null) continue;
                DataRow dataRow = table.NewRow();
                bool isEmpty = true;
                for (int c = 0; c < colCount; c++)
                {
                    ICell cell = row.GetCell(startCol - 1 + c);
                    // Formulas are shown as their cached result, other cells as the text Excel shows.
                    string text = cell == null ? string.Empty
                        : (cell.CellType == CellType.Formula ? formatter.FormatCellValue(cell, hssfworkbook.GetCreationHelper().CreateFormulaEvaluator()) : formatter.FormatCellValue(cell));
                    // Trimming means a cell holding only spaces counts as empty.
                    dataRow[c] = text.Trim();
                    isEmpty = isEmpty && string.IsNullOrEmpty(text.Trim());
                }
                // Blank lines (often left below the data) are skipped.
                if (!isEmpty) table.Rows.Add(dataRow);
            }
            return table;
        }



        /// <summary>
        /// Reads letters as bijective base 26 with A = 1 and Z = 26, most significant first: "AB"
        /// gives 1*26 + 2 = 28. Case is ignored; empty input or any non-letter returns 0, which
        /// GetDataTable raises to column A.
        /// </summary>
        public static int FromNumberSystem26(string s)
        {
            if (string.IsNullOrEmpty(s))
                return 0;

            int result = 0;
            int p = s.Length - 1;
            int b = 1;

            while (p >= 0)
            {
                char c = Char.ToUpper(s[p]);
                if (c < 'A' || c > 'Z')
                    return 0;

                result += (c - 64) * b;

                p--;
                b *= 26;
            }

            return result;
        }

        /// <summary>
        /// Returns string that represents <paramref name="n"/> in number system with base 26.
        /// Example: ToNumberSystem26(28) returns "AB"
        /// </summary>
        /// <param name="n">Non negative integer</param>
        public static string ToNumberSystem26(int n)
        {
            // There is no zero letter, so each step takes a remainder in 1..26: for 52, r is 0 and
            // becomes 26 (Z), leaving (52 - 26) / 26 = 1 (A), giving "AZ". Zero or negative n
            // returns an empty string.
            string s = string.Empty;

            while (n > 0)
            {
                int r = n % 26;

                if (r == 0)
                    r = 26;

                s = (char)(r + 64) + s;
                n = (n - r) / 26;
            }

            return s;
        }

        public void Dispose()
        {
            hssfworkbook = null;
        }
    }
}
