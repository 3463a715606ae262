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

        /// <summary>
        /// Column settings keep their defaults: first column "A", one column, first data row 1.
        /// </summary>
        public ExcelHelper(string fileName)
        {
            this.FileName = fileName;

            // The stream is closed once the workbook has been read, so the file is not held open
            // afterwards.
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

        public DataTable GetDataTable(string sheetName)
        {
            return GetDataTable(sheetName, this.FirstCol, this.ColCount, this.FirstDataRow);
        }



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
                // Any character outside A-Z, after upper-casing, makes the whole result 0, the
                // same as for null or empty input.
                if (c < 'A' || c > 'Z')
                    return 0;

                // Letters map to 1..26 with no zero digit (bijective base 26), so "AB" gives 1*26
                // + 2 = 28; 'A' is code 65, hence the 64.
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
            string s = string.Empty;

            // Zero or a negative n never enters the loop, so it returns an empty string.
            while (n > 0)
            {
                int r = n % 26;

                // A remainder of 0 stands for 'Z' (26), because this numbering has no zero digit;
                // for 52 this gives "AZ", not "B@".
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
