// Stand-in for the DevExpress controls (the export and print functions of DevExpress.XtraGrid),
// written from the client's calls: ExportToXls/ExportToXlsx write a workbook with NPOI,
// ExportToPdf writes a plain PDF table, Print/ShowPrintPreview print the shown rows.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraGrid
{
    internal static class GridExport
    {
        /// <summary>The shown columns, a header row and one row per grid row, numbers kept as numbers.</summary>
        internal static void ToExcel(GridView view, string path, bool xlsx)
        {
            // Only the shown columns' captions and cell values are written. The DevExpress export
            // also carries the grid's cell formatting and appearance into the workbook.
            List<GridColumn> columns = view.ShownColumns();
            IWorkbook book = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
            {
                header.CreateCell(c).SetCellValue(columns[c].ToString());
                sheet.SetColumnWidth(c, Math.Min(255, Math.Max(4, columns[c].Width / 7)) * 256);
            }
            for (int r = 0; r < view.RowCount; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < columns.Count; c++)
                {
                    object value = view.GetRowCellValue(r, columns[c]);
                    ICell cell = row.CreateCell(c);
                    if (value is decimal || value is double || value is float || value is int || value is long || value is short)
                    {
                        cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        cell.SetCellValue(view.GetDisplayText(r, columns[c]));
                    }
                }
            }
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        /// <summary>
        /// A PDF with the rows as a table, in the built-in Chinese font STSong-Light (UniGB-UCS2-H),
        /// so no font file has to be embedded.
        /// </summary>
        internal static void ToPdf(GridView view, string path)
        {
            List<GridColumn> columns = view.ShownColumns();
            List<string[]> lines = new List<string[]> { columns.Select(c => c.ToString()).ToArray() };
            for (int r = 0; r < view.RowCount; r++)
            {
                lines.Add(columns.Select(c => view.GetDisplayText(r, c)).ToArray());
            }
            // The PDF here is a plain table that this code draws itself in one built-in font, with
            // the column widths scaled to the page. The DevExpress export instead renders the grid
            // through its printing library, with the grid's appearance.
            float total = Math.Max(1, columns.Sum(c => c.Width * 0.75f));
            bool landscape = total > 535;
            float pageWidth = landscape ? 842 : 595;
            float pageHeight = landscape ? 595 : 842;
            const float margin = 30;
            const float fontSize = 8;
            const float rowHeight = 14;
            float scale = Math.Min(1, (pageWidth - 2 * margin) / total);
            float[] widths = columns.Select(c => c.Width * 0.75f * scale).ToArray();
            int perPage = Math.Max(2, (int)((pageHeight - 2 * margin) / rowHeight));

            List<string> pages = new List<string>();
            int next = 1;
            do
            {
                StringBuilder content = new StringBuilder("0.5 w\n");
                List<string[]> pageLines = new List<string[]> { lines[0] };
                while (next < lines.Count && pageLines.Count < perPage)
                {
                    pageLines.Add(lines[next++]);
                }
                for (int l = 0; l < pageLines.Count; l++)
                {
                    float top = pageHeight - margin - l * rowHeight;
                    float x = margin;
                    for (int c = 0; c < widths.Length; c++)
                    {
                        content.AppendFormat(CultureInfo.InvariantCulture, "{0:0.##} {1:0.##} {2:0.##} {3:0.##} re S\n", x, top - rowHeight, widths[c], rowHeight);
                        string text = Fit(pageLines[l][c], widths[c] - 4, fontSize);
                        if (text.Length > 0)
                        {
                            content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1:0.##} {2:0.##} Td <{3}> Tj ET\n",
                                fontSize, x + 2, top - rowHeight + 4, Hex(text));
                        }
                        x += widths[c];
                    }
                }
                pages.Add(content.ToString());
            }
            while (next < lines.Count);

            List<string> objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                null,
                "<< /Type /Font /Subtype /Type0 /BaseFont /STSong-Light /Encoding /UniGB-UCS2-H /DescendantFonts [4 0 R] >>",
                "<< /Type /Font /Subtype /CIDFontType0 /BaseFont /STSong-Light /CIDSystemInfo << /Registry (Adobe) /Ordering (GB1) /Supplement 4 >> /FontDescriptor 5 0 R /DW 1000 /W [1 95 500] >>",
                "<< /Type /FontDescriptor /FontName /STSong-Light /Flags 6 /FontBBox [-25 -254 1000 880] /ItalicAngle 0 /Ascent 880 /Descent -120 /CapHeight 880 /StemV 93 >>"
            };
            List<int> pageIds = new List<int>();
            foreach (string page in pages)
            {
                int contentId = objects.Count + 2;
                pageIds.Add(objects.Count + 1);
                objects.Add(string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>",
                    pageWidth, pageHeight, contentId));
                objects.Add("<< /Length " + Encoding.ASCII.GetByteCount(page) + " >>\nstream\n" + page + "endstream");
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", pageIds.Select(id => id + " 0 R")) + "] /Count " + pageIds.Count + " >>";

            using (MemoryStream stream = new MemoryStream())
            {
                List<long> offsets = new List<long>();
                Write(stream, "%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(stream.Position);
                    Write(stream, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                long xref = stream.Position;
                StringBuilder table = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long offset in offsets)
                {
                    table.Append(offset.ToString("0000000000", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
                }
                table.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                Write(stream, table.ToString());
                File.WriteAllBytes(path, stream.ToArray());
            }
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string Hex(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                sb.Append(((int)c).ToString("X4", CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        /// <summary>Cuts text to a width: CJK characters a full em wide, others half.</summary>
        private static string Fit(string text, float width, float fontSize)
        {
            text = (text ?? string.Empty).Replace("\r", " ").Replace("\n", " ");
            float used = 0;
            for (int i = 0; i < text.Length; i++)
            {
                used += text[i] >= 0x2E80 ? fontSize : fontSize / 2;
                if (used > width)
                {
                    return text.Substring(0, i);
                }
            }
            return text;
        }

        /// <summary>Prints the shown rows as a table, page after page, or shows them in a preview.</summary>
        internal static void Print(GridView view, bool preview)
        {
            List<GridColumn> columns = view.ShownColumns();
            int next = 0;
            using (PrintDocument document = new PrintDocument())
            using (Font font = new Font(System.Drawing.FontFamily.GenericSansSerif, 8f))
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                document.BeginPrint += (s, e) => next = 0;
                document.PrintPage += (s, e) =>
                {
                    Rectangle area = e.MarginBounds;
                    float total = Math.Max(1, columns.Sum(c => c.Width));
                    float scale = Math.Min(1, area.Width / total);
                    float rowHeight = font.GetHeight(e.Graphics) + 6;
                    float y = area.Top;
                    DrawRow(e.Graphics, columns.Select(c => c.ToString()).ToArray(), columns, scale, area.Left, y, rowHeight, bold);
                    y += rowHeight;
                    while (next < view.RowCount && y + rowHeight <= area.Bottom)
                    {
                        int row = next;
                        DrawRow(e.Graphics, columns.Select(c => view.GetDisplayText(row, c)).ToArray(), columns, scale, area.Left, y, rowHeight, font);
                        y += rowHeight;
                        next++;
                    }
                    e.HasMorePages = next < view.RowCount;
                };
                try
                {
                    if (preview)
                    {
                        // The preview is the WinForms PrintPreviewDialog, not the DevExpress print
                        // preview window that the real ShowPrintPreview opens.
                        using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document, Width = 900, Height = 650 })
                        {
                            dialog.ShowDialog(view.GridControl == null ? null : view.GridControl.FindForm());
                        }
                    }
                    else
                    {
                        document.Print();
                    }
                }
                catch (Exception ex) when (ex is InvalidPrinterException || ex is InvalidOperationException || ex is System.ComponentModel.Win32Exception)
                {
                    MessageBox.Show(ex.Message, "打印", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private static void DrawRow(Graphics g, string[] texts, List<GridColumn> columns, float scale, float left, float top, float height, Font font)
        {
            float x = left;
            for (int c = 0; c < columns.Count; c++)
            {
                float width = columns[c].Width * scale;
                RectangleF r = new RectangleF(x, top, width, height);
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                {
                    g.DrawString(texts[c], font, Brushes.Black, new RectangleF(r.X + 2, r.Y, Math.Max(0, r.Width - 4), r.Height), format);
                }
                x += width;
            }
        }
    }
}
