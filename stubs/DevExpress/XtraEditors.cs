// Stand-in for the DevExpress controls (DevExpress.XtraEditors and its Controls, Repository,
// ViewInfo and Drawing namespaces), written from the client's calls: the in-grid editors
// (repository items), their buttons and events, and the check box painter used in headers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }

    /// <summary>
    /// The check editor a grid check cell raises its events with: Checked holds the old state
    /// during EditValueChanging and the new state during CheckedChanged/CheckStateChanged.
    /// </summary>
    public class CheckEdit : CheckBox
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Glyph, Right, Combo }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat }

    public enum StyleIndeterminate { Unchecked, Grayed, Inactive }

    public enum TextEditStyles { Standard, DisableTextEditor }

    /// <summary>A button drawn at the right of a button edit cell.</summary>
    public class EditorButton
    {
        public EditorButton()
        {
            Visible = true;
            Enabled = true;
            Width = -1;
        }

        public EditorButton(ButtonPredefines kind)
            : this()
        {
            Kind = kind;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, object superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }

        /// <summary>The text drawn on the button: its caption, or a glyph for the predefined kinds.</summary>
        internal string Text
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption))
                {
                    return Caption;
                }
                switch (Kind)
                {
                    case ButtonPredefines.Ellipsis: return "...";
                    case ButtonPredefines.Combo: return "▼";
                    case ButtonPredefines.Right: return ">";
                    default: return string.Empty;
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons)
            {
                Add(b);
            }
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>Raised before an editor's value changes; Cancel keeps the old value.</summary>
    public class ChangingEventArgs : CancelEventArgs
    {
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor that grid cells use; the grid creates the editing itself.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocused { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    /// <summary>Multi-line text: the grid wraps the cell text.</summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    /// <summary>Text with buttons at the right; clicking a button raises ButtonClick and ButtonPressed.</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
    }

    /// <summary>A check box cell; the grid toggles it and raises the events with a CheckEdit sender.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        /// <summary>The captions' font, made once: SystemFonts.DefaultFont makes a new one on each read.</summary>
        static readonly Font CaptionFont = SystemFonts.DefaultFont;

        public string Caption { get; set; } = string.Empty;
        public StyleIndeterminate NullStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public object ValueChecked { get; set; } = true;

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public CheckEditViewInfo CreateViewInfo()
        {
            return new CheckEditViewInfo(this);
        }

        public CheckEditPainter CreatePainter()
        {
            return new CheckEditPainter();
        }

        internal bool IsChecked(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return false;
            }
            if (Equals(value, ValueChecked))
            {
                return true;
            }
            if (value is bool)
            {
                return (bool)value;
            }
            string s = value.ToString();
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Raises EditValueChanging with the editor still on the old state; false when a handler cancelled.</summary>
        internal bool RaiseChanging(CheckEdit editor, bool oldValue)
        {
            ChangingEventArgs changing = new ChangingEventArgs();
            EditValueChanging?.Invoke(editor, changing);
            return !changing.Cancel;
        }

        /// <summary>Raises CheckedChanged and CheckStateChanged with the editor on the new state.</summary>
        internal void RaiseChanged(CheckEdit editor)
        {
            CheckedChanged?.Invoke(editor, EventArgs.Empty);
            CheckStateChanged?.Invoke(editor, EventArgs.Empty);
        }

        /// <summary>The width DrawCheck needs for the box and its caption.</summary>
        internal int CheckWidth()
        {
            return 3 + 13 + 3 + TextRenderer.MeasureText(Caption ?? string.Empty, CaptionFont).Width + 3;
        }

        /// <summary>Draws the check box (and caption) of a cell or header.</summary>
        internal void DrawCheck(Graphics g, Rectangle bounds, bool isChecked, bool enabled)
        {
            const int size = 13;
            int x;
            if (!string.IsNullOrEmpty(Caption) || GlyphAlignment == HorzAlignment.Near)
            {
                x = bounds.X + 3;
            }
            else
            {
                x = bounds.X + (bounds.Width - size) / 2;
            }
            Rectangle box = new Rectangle(x, bounds.Y + (bounds.Height - size) / 2, size, size);
            ButtonState state = (isChecked ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat;
            if (!enabled)
            {
                state |= ButtonState.Inactive;
            }
            ControlPaint.DrawCheckBox(g, box, state);
            if (!string.IsNullOrEmpty(Caption))
            {
                Rectangle text = new Rectangle(box.Right + 3, bounds.Y, Math.Max(0, bounds.Right - box.Right - 3), bounds.Height);
                TextRenderer.DrawText(g, Caption, CaptionFont, text, SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>What a check box is painted from: its value and bounds.</summary>
    public class CheckEditViewInfo
    {
        internal CheckEditViewInfo(Repository.RepositoryItemCheckEdit item)
        {
            Item = item;
        }

        internal Repository.RepositoryItemCheckEdit Item { get; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }

        public void CalcViewInfo(Graphics g)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(CheckEditViewInfo viewInfo, GraphicsCache cache, Rectangle bounds)
        {
            ViewInfo = viewInfo;
            Cache = cache;
            Bounds = bounds;
        }

        public CheckEditViewInfo ViewInfo { get; }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
    }

    public class CheckEditPainter
    {
        public void Draw(ControlGraphicsInfoArgs info)
        {
            if (info == null || info.ViewInfo == null || info.Cache == null || info.Cache.Graphics == null)
            {
                return;
            }
            CheckEditViewInfo vi = info.ViewInfo;
            Rectangle bounds = vi.Bounds.IsEmpty ? info.Bounds : vi.Bounds;
            vi.Item.DrawCheck(info.Cache.Graphics, bounds, vi.Item.IsChecked(vi.EditValue), true);
        }
    }
}
