// Stand-in for the Grid++Report COM printing engine (grproLib), written only from the calls in the
// AlriVik client's files (FrmBillEditBase, GridViewHelper and the bill forms). No renderer is rebuilt:
// the report keeps the template path, the parameter values, the detail fields, columns and the
// records it is given; Print/PrintPreview raise FetchRecord for the records and return without output.
using System;
using System.Collections;
using System.Collections.Generic;

namespace grproLib
{
    public enum GRFieldType
    {
        grftString = 1,
        grftInteger = 2,
        grftFloat = 3,
        grftCurrency = 4,
        grftBoolean = 5,
        grftDateTime = 6,
        grftBinary = 7
    }

    public enum GRTextAlign
    {
        grtaTopLeft = 17,
        grtaTopCenter = 18,
        grtaTopRight = 20,
        grtaMiddleLeft = 33,
        grtaMiddleCenter = 34,
        grtaMiddleRight = 36,
        grtaBottomLeft = 65,
        grtaBottomCenter = 66,
        grtaBottomRight = 68
    }

    /// <summary>报表参数</summary>
    public interface IGRParameter
    {
        object Value { get; set; }
    }

    /// <summary>明细记录集的字段，Value 是当前记录的值</summary>
    public interface IGRField
    {
        string DBFieldName { get; set; }
        string DisplayText { get; set; }
        string Format { get; set; }
        object Value { get; set; }
    }

    public interface IGRFont
    {
        int Weight { get; set; }
    }

    public interface IGRCell
    {
        IGRFont Font { get; }
        GRTextAlign TextAlign { get; set; }
    }

    public interface IGRColumn
    {
        IGRCell ContentCell { get; }
        IGRCell TitleCell { get; }
    }

    /// <summary>明细记录集：Append 开始一条记录，给字段赋值，Post 保存</summary>
    public interface IGRRecordset
    {
        IEnumerable<IGRField> Fields { get; }
        IGRField AddField(string name, GRFieldType fieldType);
        void Append();
        void Post();
    }

    public interface IGRDetailGrid
    {
        IGRRecordset Recordset { get; }
        IGRColumn AddColumn(string name, string title, string dataField, double width);
        void ColumnMoveToEnd(object index);
    }

    public interface IGridppReport
    {
        IGRDetailGrid DetailGrid { get; }
        bool LoadFromFile(string fileName);
        IGRParameter ParameterByName(string name);
        IGRField FieldByDBName(string dbFieldName);
        IGRColumn ColumnByName(string name);
        void Print(bool showPrintDialog);
        void PrintPreview(bool showModal);
    }

    /// <summary>取明细记录事件：处理程序用 Recordset 的 Append/Post 填入记录</summary>
    public delegate void _IGridppReportEvents_FetchRecordEventHandler();

    public interface GridppReport : IGridppReport
    {
        /// <summary>打印或预览取明细记录时引发</summary>
        event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
    }

    /// <summary>
    /// 报表对象：保存模板路径、参数值和明细数据，不输出任何内容
    /// </summary>
    public class GridppReportClass : GridppReport
    {
        private readonly Dictionary<string, IGRParameter> _Parameters = new Dictionary<string, IGRParameter>(StringComparer.OrdinalIgnoreCase);
        private readonly DetailGridImpl _DetailGrid = new DetailGridImpl();

        /// <summary>最后载入的模板文件</summary>
        public string TemplateFile { get; private set; }

        /// <summary>最后一次取数 Post 保存的明细记录</summary>
        public IList<IDictionary<string, object>> Records
        {
            get { return ((RecordsetImpl)_DetailGrid.Recordset).Records; }
        }

        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;

        public IGRDetailGrid DetailGrid
        {
            get { return _DetailGrid; }
        }

        /// <summary>记下模板路径；模板内容不解析，参数在第一次使用时建立</summary>
        public bool LoadFromFile(string fileName)
        {
            // The stub only records the path, clears the parameters, columns, fields and records
            // that earlier calls built, and reports whether the file exists. Grid++Report's
            // LoadFromFile reads the template and sets up its parameters, fields and columns from
            // it, and none of that happens here.
            TemplateFile = fileName;
            _Parameters.Clear();
            _DetailGrid.Reset();
            return System.IO.File.Exists(fileName);
        }

        /// <summary>
        /// Any name gets a parameter here, created on first use and kept until the next
        /// LoadFromFile. In the real engine the parameters are the ones the loaded template
        /// defines.
        /// </summary>
        public IGRParameter ParameterByName(string name)
        {
            IGRParameter p;
            if (!_Parameters.TryGetValue(name, out p))
            {
                p = new ParameterImpl(name);
                _Parameters[name] = p;
            }
            return p;
        }

        public IGRField FieldByDBName(string dbFieldName)
        {
            return _DetailGrid.FieldByDBName(dbFieldName);
        }

        public IGRColumn ColumnByName(string name)
        {
            foreach (ColumnImpl c in _DetailGrid.Columns)
            {
                if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
            }
            return null;
        }

        public void Print(bool showPrintDialog)
        {
            // The showPrintDialog argument is ignored and nothing is printed: the stub only raises
            // FetchRecord so the handler's posted records land in Records. Grid++Report sends the
            // report to a printer, first showing the print dialog when the argument is true.
            Fetch();
        }

        public void PrintPreview(bool showModal)
        {
            // No preview window opens and showModal is ignored; only the FetchRecord pass runs,
            // whereas Grid++Report shows its print preview.
            Fetch();
        }

        /// <summary>如引擎输出前所做：清空明细记录，再引发 FetchRecord 取数</summary>
        private void Fetch()
        {
            Records.Clear();
            if (FetchRecord != null) FetchRecord();
        }

        private class ParameterImpl : IGRParameter
        {
            public ParameterImpl(string name) { Name = name; }
            public string Name { get; private set; }
            public object Value { get; set; }
        }

        private class FieldImpl : IGRField
        {
            private readonly RecordsetImpl _Owner;
            public FieldImpl(RecordsetImpl owner, string name, GRFieldType type)
            {
                _Owner = owner;
                Name = name;
                DBFieldName = name;
                FieldType = type;
            }
            public string Name { get; private set; }
            public GRFieldType FieldType { get; private set; }
            public string DBFieldName { get; set; }
            public string DisplayText { get; set; }
            public string Format { get; set; }
            public object Value
            {
                get { return _Owner.GetCurrent(Name); }
                set { _Owner.SetCurrent(Name, value); }
            }
        }

        private class RecordsetImpl : IGRRecordset
        {
            private readonly List<FieldImpl> _Fields = new List<FieldImpl>();
            private readonly List<IDictionary<string, object>> _Records = new List<IDictionary<string, object>>();
            private Dictionary<string, object> _Current;

            public IEnumerable<IGRField> Fields { get { return _Fields.ToArray(); } }
            /// <summary>Post 保存的记录</summary>
            public IList<IDictionary<string, object>> Records { get { return _Records; } }

            public IGRField AddField(string name, GRFieldType fieldType)
            {
                FieldImpl f = Find(name);
                if (f != null) return f;
                f = new FieldImpl(this, name, fieldType);
                _Fields.Add(f);
                return f;
            }

            public FieldImpl Find(string name)
            {
                foreach (FieldImpl f in _Fields)
                {
                    if (string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(f.DBFieldName, name, StringComparison.OrdinalIgnoreCase)) return f;
                }
                return null;
            }

            public void Append()
            {
                _Current = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            }

            public void Post()
            {
                if (_Current != null) _Records.Add(_Current);
                _Current = null;
            }

            public void Reset()
            {
                _Fields.Clear();
                _Records.Clear();
                _Current = null;
            }

            public object GetCurrent(string name)
            {
                object v;
                return _Current != null && _Current.TryGetValue(name, out v) ? v : null;
            }

            public void SetCurrent(string name, object value)
            {
                if (_Current == null) Append();
                _Current[name] = value;
            }
        }

        private class FontImpl : IGRFont
        {
            public int Weight { get; set; } = 400;
        }

        private class CellImpl : IGRCell
        {
            private readonly FontImpl _Font = new FontImpl();
            public IGRFont Font { get { return _Font; } }
            public GRTextAlign TextAlign { get; set; } = GRTextAlign.grtaMiddleLeft;
        }

        private class ColumnImpl : IGRColumn
        {
            public ColumnImpl(string name, double width) { Name = name; Width = width; }
            public string Name { get; private set; }
            public double Width { get; set; }
            public IGRCell ContentCell { get; } = new CellImpl();
            public IGRCell TitleCell { get; } = new CellImpl();
        }

        private class DetailGridImpl : IGRDetailGrid
        {
            private readonly RecordsetImpl _Recordset = new RecordsetImpl();
            private readonly List<ColumnImpl> _Columns = new List<ColumnImpl>();

            public IGRRecordset Recordset { get { return _Recordset; } }
            public List<ColumnImpl> Columns { get { return _Columns; } }

            public IGRColumn AddColumn(string name, string title, string dataField, double width)
            {
                ColumnImpl c = new ColumnImpl(name, width);
                _Columns.Add(c);
                _Recordset.AddField(dataField, GRFieldType.grftString);
                return c;
            }

            /// <summary>把第 index 列（从 1 起）移到最后</summary>
            public void ColumnMoveToEnd(object index)
            {
                int i = Convert.ToInt32(index) - 1;
                if (i < 0 || i >= _Columns.Count) return;
                ColumnImpl c = _Columns[i];
                _Columns.RemoveAt(i);
                _Columns.Add(c);
            }

            public IGRField FieldByDBName(string dbFieldName)
            {
                return _Recordset.Find(dbFieldName);
            }

            public void Reset()
            {
                _Recordset.Reset();
                _Columns.Clear();
            }
        }
    }
}
