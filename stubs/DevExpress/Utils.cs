// Stand-in for the DevExpress controls (DevExpress.Utils, DevExpress.Data, DevExpress.XtraPrinting),
// written from the client's calls: enums, appearance holders and format info that the grid uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Center }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum EditorShowMode { Default, MouseDown }

    /// <summary>
    /// A display format: "{0:N2}" style strings go through string.Format, plain ones ("yyyy-MM-dd")
    /// through IFormattable.ToString.
    /// </summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = string.Empty;
        public FormatType FormatType { get; set; }

        internal string Format(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString))
            {
                return Convert.ToString(value);
            }
            try
            {
                if (FormatString.Contains("{0"))
                {
                    return string.Format(FormatString, value);
                }
                IFormattable f = value as IFormattable;
                return f != null ? f.ToString(FormatString, null) : value.ToString();
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Wraps the Graphics a custom draw handler paints on.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; private set; }

        /// <summary>Drops the reference only; the Graphics belongs to the paint event.</summary>
        public void Dispose()
        {
            Graphics = null;
        }
    }

    /// <summary>What a column header is drawn from: its bounds and inner elements (the caption).</summary>
    public class HeaderObjectInfoArgs
    {
        public HeaderObjectInfoArgs(Rectangle bounds, string caption)
        {
            Bounds = bounds;
            Caption = caption;
            InnerElements.Add(caption);
        }

        public Rectangle Bounds { get; }
        internal string Caption { get; }

        /// <summary>Cleared by handlers that draw the header content themselves.</summary>
        public System.Collections.Generic.List<object> InnerElements { get; } = new System.Collections.Generic.List<object>();
    }

    /// <summary>Paints a header background, and its caption while InnerElements still holds it.</summary>
    public class HeaderObjectPainter
    {
        private readonly DataGridViewCellPaintingEventArgs _paint;

        internal HeaderObjectPainter(DataGridViewCellPaintingEventArgs paint)
        {
            _paint = paint;
        }

        public void DrawObject(HeaderObjectInfoArgs info)
        {
            _paint.PaintBackground(_paint.ClipBounds, false);
            if (info != null && info.InnerElements.Count > 0)
            {
                _paint.PaintContent(_paint.ClipBounds);
            }
        }
    }
}

// Namespaces the client imports without using any of their types.
namespace DevExpress.Utils.Menu
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.Utils.Paint
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public enum SummaryItemType { None, Sum, Min, Max, Count, Average }

    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value }

    /// <summary>Options of an .xls export; the written file always holds the cell values.</summary>
    public class XlsExportOptions
    {
        public TextExportMode TextExportMode { get; set; }
        public bool ShowGridLines { get; set; }
        public bool Suppress256ColumnsWarning { get; set; }
        public bool Suppress65536RowsWarning { get; set; }
    }
}
