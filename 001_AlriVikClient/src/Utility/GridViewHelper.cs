/*
 * Static helpers for DevExpress grid views: hyperlink-style columns, cursor feedback,
 * negative-value checks, focusing a cell, toggling read-only, sizing columns, exporting to a file,
 * and filling a grproLib report from objects. HyperLink and CellHandCursor work as a pair through
 * GridColumn.Tag: the first styles columns and writes a marker into Tag, the second, which has the
 * signature of a mouse event handler with a GridView as sender, shows a hand cursor over data
 * cells of marked columns. IsNegative with a column also reads Tag, so both markings share that
 * one slot. BindReportData copies public properties into the report's detail recordset, matching
 * them to fields by name through reflection.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using YCMIS.Controls;
using YCMIS.Controls.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using grproLib;

namespace AlriVik.Client.Utility
{
    public static class GridViewHelper
    {
        /// <summary>
        /// 超次链接单元标志
        /// </summary>
        private static readonly string COL_HYPER_FLAG = "IsHyperLink";
        /// <summary>
        /// 超链接单元格样式应用
        /// </summary>
        /// <param name="arrayColumns"></param>
        public static void HyperLink(params GridColumn[] arrayColumns)
        {
            // A null or empty argument changes nothing.
            if ((arrayColumns == null) || (arrayColumns.Length == 0))
            {
                return;
            }

            foreach (GridColumn col in arrayColumns)
            {
                // Each column gets its own underlined 9-point Tahoma font and blue text. The Use
                // flags make these appearance settings take effect over the view's defaults.
                col.AppearanceCell.Font = new Font("Tahoma", 9, FontStyle.Underline);
                col.AppearanceCell.ForeColor = Color.Blue;
                col.AppearanceCell.Options.UseFont = true;
                col.AppearanceCell.Options.UseForeColor = true;
                // This replaces any existing Tag, including an IsNegative marker, which
                // IsNegative(column, value) would then no longer find.
                col.Tag = GridViewHelper.COL_HYPER_FLAG;
            }
        }

        /// <summary>
        /// 单元格连接光标处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void CellHandCursor(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }
            // Hit-tests the mouse point. InRowCell restricts the hand cursor to data cells, so
            // headers and other grid areas never get it.
            GridHitInfo info = view.CalcHitInfo(e.Location);
            // Tag + string.Empty turns a null Tag into "", so Equals can be called without a null
            // check.
            if ((info != null)
                && (info.Column != null)
                && (info.InRowCell)
                && (info.Column.Tag + string.Empty).Equals(GridViewHelper.COL_HYPER_FLAG))
            {
                view.GridControl.Cursor = Cursors.Hand;
                return;
            }
            // Resets the cursor for every other position; without this the hand would stay after
            // the pointer leaves a link cell.
            view.GridControl.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 负值判断
        /// </summary>
        /// <param name="cellValue"></param>
        /// <returns></returns>
        public static bool IsNegative(object cellValue)
        {
            // Null, and text that does not parse as a decimal, count as not negative.
            if (cellValue == null)
            {
                return false;
            }
            decimal d = 0;
            // Parses the value's text with the current culture; for example -12.50 gives true,
            // while 0 and "abc" give false.
            if (decimal.TryParse(cellValue.ToString(), out d) == false)
            {
                return false;
            }
            return d < 0;
        }

        /// <summary>
        /// 负值处理
        /// </summary>
        /// <param name="column"></param>
        /// <param name="cellValue"></param>
        /// <returns></returns>
        public static bool IsNegative(GridColumn column, object cellValue)
        {
            if (column == null || column.Tag == null)
            {
                return false;
            }
            // The column must opt in through a Tag whose text contains "IsNegative" in any letter
            // case, for example "IsNegative" or "sum,isnegative". Otherwise the result is false
            // whatever the value.
            if ((column.Tag + string.Empty).IndexOf("IsNegative", StringComparison.OrdinalIgnoreCase) < 0)
            {
                return false;
            }
            if (cellValue == null)
            {
                return false;
            }
            decimal d = 0;
            if (decimal.TryParse(cellValue.ToString(), out d) == false)
            {
                return false;
            }
            return d < 0;
        }

        /// <summary>
        /// 设置焦点行
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="rowHandle"></param>
        /// <param name="focusColumn"></param>
        public static void FocusGridCell(this GridView gridView, int rowHandle, GridColumn focusColumn)
        {
            if (gridView == null)
            {
                return;
            }
            // The steps run in order: scroll so the row is at the top, focus the row and column,
            // then ShowEditor opens an editor in the cell that now has focus.
            gridView.TopRowIndex = rowHandle;
            gridView.FocusedRowHandle = rowHandle;
            gridView.FocusedColumn = focusColumn;
            gridView.ShowEditor();
        }

        /// <summary>
        /// 只读处理
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="readOnly"></param>
        /// <param name="ignoredCol"></param>
        public static void ReadOnly(GridView gridView, bool readOnly, params string[] ignoredCol)
        {
            if (gridView == null || gridView.Columns.Count == 0)
            {
                return;
            }
            List<string> lstIgnoreColName = new List<string>();
            // The two-argument overload passes null here, which leaves the ignore list empty.
            if (ignoredCol != null && ignoredCol.Length > 0)
            {
                lstIgnoreColName.AddRange(ignoredCol);
            }

            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                // Ignored columns are matched by their Name, not by FieldName.
                if (lstIgnoreColName.Contains(gridView.Columns[i].Name))
                {
                    continue;
                }
                // Columns whose editing is switched off are left alone, so their ReadOnly flag
                // keeps whatever it was.
                if (gridView.Columns[i].OptionsColumn.AllowEdit == false)
                {
                    continue;
                }
                gridView.Columns[i].OptionsColumn.ReadOnly = readOnly;
            }
        }
        /// <summary>
        /// 只读处理
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="readOnly"></param>
        public static void ReadOnly(GridView gridView, bool readOnly)
        {
            // An explicit null reaches the params array as null, which the overload above treats
            // as "ignore nothing".
            ReadOnly(gridView, readOnly, null);

        }

        /// <summary>
        /// 自动调整列宽
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="ignoredCol"></param>
        public static void BestFit(this GridView gridView, params string[] ignoredCol)
        {
            List<string> lstIgnoreColName = new List<string>();
            if (ignoredCol != null && ignoredCol.Length > 0)
            {
                lstIgnoreColName.AddRange(ignoredCol);
            }
            foreach (GridColumn col in gridView.Columns)
            {
                // Hidden columns and ignored names keep their current width.
                if (!col.Visible)
                {
                    continue;
                }
                if (lstIgnoreColName.Contains(col.Name))
                {
                    continue;
                }
                col.BestFit();
                // Adds 5 pixels after fitting to content; for example a fitted width of 80 becomes
                // 85.
                col.Width = col.Width + 5;
            }
        }
        /// <summary>
        /// 处理动态列
        /// 
        /// 4种报价方式
        /// </summary>
        /// <param name="gridView"></param>
        public static void DynamicColProc(GridView gridView)
        {
            string priceformat1 = "priceformat1";
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                // Case-insensitive match on FieldName, so any column bound to priceformat1 is
                // hidden; all other columns are left as they are.
                if (gridView.Columns[i].FieldName.Equals(priceformat1, StringComparison.OrdinalIgnoreCase))
                {
                    gridView.Columns[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="gridView"></param>
        public static void Export(GridView gridView)
        {
            if (gridView == null)
            {
                return;
            }
            string filePath = string.Empty;
            string pdfName = ".pdf";
            string xlsName = ".xls";
            string newXlsName = ".xlsx";

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Three filters: PDF, Excel (.xls) and the newer Excel format (.xlsx).
            saveFileDialog.Filter = string.Format("PDF文档(*{0})|*{0}|Excel文档(*{1})|*{1}|新Excel文档(*{2})|*{2}",
                pdfName, xlsName, newXlsName);
            saveFileDialog.FileName = "导出";
            // FilterIndex counts from 1, so 2 preselects the .xls filter.
            saveFileDialog.FilterIndex = 2;
            if (saveFileDialog.ShowDialog(gridView.GridControl.FindForm()) == DialogResult.Cancel)
            {
                return;
            }
            filePath = saveFileDialog.FileName;
            // The format is chosen by the file's ending. ".xlsx" does not end in ".xls", so at
            // most one of the three branches writes a file.
            if (filePath.EndsWith(pdfName))
            {
                gridView.ExportToPdf(filePath);
            }
            DevExpress.XtraPrinting.XlsExportOptions option = new DevExpress.XtraPrinting.XlsExportOptions();
            // Value mode writes the underlying cell values instead of their formatted display
            // text; these options apply only to the .xls export.
            option.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
            option.ShowGridLines = true;
            // Leaving these false keeps the warnings about the old Excel limits on columns and
            // rows.
            option.Suppress256ColumnsWarning = false;
            option.Suppress65536RowsWarning = false;
            if (filePath.EndsWith(xlsName))
            {
                gridView.ExportToXls(filePath, option);
            }
            if (filePath.EndsWith(newXlsName))
            {
                gridView.ExportToXlsx(filePath);
            }
        }
        /// <summary>
        /// 导入
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gridView"></param>
        public static void Import<T>(GridView gridView)
        {
            if (gridView == null)
            {
                return;
            }
            string filePath = string.Empty;
            string pdfName = ".pdf";
            string xlsName = ".xls";
            string newXlsName = ".xlsx";

            // Uses the same three filters as Export, with .xls preselected; cancelling returns
            // without touching the grid.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = string.Format("PDF文档(*{0})|*{0}|Excel文档(*{1})|*{1}|新Excel文档(*{2})|*{2}",
                pdfName, xlsName, newXlsName);
            fileDialog.FileName = "导入";
            fileDialog.FilterIndex = 2;
            if (fileDialog.ShowDialog(gridView.GridControl.FindForm()) == DialogResult.Cancel)
            {
                return;
            }
            filePath = fileDialog.FileName;
            if (filePath.EndsWith(pdfName))
            {
                gridView.ExportToPdf(filePath);
            }


        }

        /// <summary>
        /// 绑定报表数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Report"></param>
        /// <param name="dataSource"></param>
        public static void BindReportData<T>(IGridppReport Report, List<T> dataSource)
        {
            // A null or empty list returns without adding any record to the report.
            if (dataSource == null || dataSource.Count == 0)
            {
                return;
            }

            foreach (T item in dataSource)
            {
                // Append starts a new record and Post commits it, so each item adds one detail
                // record even when none of its properties match a field.
                Report.DetailGrid.Recordset.Append();

                foreach (IGRField iField in Report.DetailGrid.Recordset.Fields)
                {
                    string strFieldName = iField.DBFieldName;
                    // The property is looked up on each item's runtime type by the field's
                    // DBFieldName, case-sensitively. Fields with no such public property, or whose
                    // value is null, are left unset.
                    var p0 = item.GetType().GetProperty(strFieldName);

                    if (p0 == null)
                    {
                        continue;
                    }
                    object value = p0.GetValue(item, null);
                    if (value == null)
                    {
                        continue;
                    }
                    // For any field whose name contains SerialNoList, in any case, commas become
                    // line breaks; for example "A1,B2" prints as two lines.
                    if (strFieldName.IndexOf("SerialNoList", StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        iField.Value = value.ToString().Replace(",", Environment.NewLine);
                    }
                    else
                    {
                        iField.Value = value;
                    }

                }
                Report.DetailGrid.Recordset.Post();
            }

        }
    }
}
