// Stand-in for DockPanelSuite (WeifenLuo.WinFormsUI.Docking), written only from the calls in the
// AlriVik client's files (FrmMain, FrmBase and the forms deriving from it). The served package cannot
// show a DockContent without a theme, so this plain version hosts a TabControl: each DockContent
// (a Form) shown in the DockPanel becomes a tab page; closing the content removes its tab and
// selecting a tab activates its content. The skin classes only hold the values FrmMain sets.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// DockState holds only Unknown and Document here, while the library's enum also has members
    /// such as Float, DockLeft, DockRightAutoHide and Hidden, which calls written against the
    /// library may use.
    /// </summary>
    public enum DockState
    {
        Unknown = 0,
        Document = 5
    }

    /// <summary>
    /// 停靠面板：每个内容窗体一个选项卡
    /// </summary>
    public class DockPanel : Control
    {
        private readonly TabControl _Tabs = new TabControl();

        public DockPanel()
        {
            _Tabs.Dock = DockStyle.Fill;
            _Tabs.Visible = false;
            _Tabs.SelectedIndexChanged += delegate { ActivateContent(ActiveContent); };
            _Tabs.MouseUp += Tabs_MouseUp;
            Controls.Add(_Tabs);
        }

        /// <summary>当前选项卡上的内容窗体</summary>
        public DockContent ActiveContent
        {
            // ActiveContent here is the form on the selected tab, whether or not focus is in it,
            // and is typed DockContent; the library's DockPanel.ActiveContent is typed
            // IDockContent and tracks the content last activated.
            get { return _Tabs.SelectedTab == null ? null : _Tabs.SelectedTab.Tag as DockContent; }
        }

        /// <summary>
        /// Setting ActiveAutoHideContent only stores the value here; in the library it slides that
        /// auto-hide content into view.
        /// </summary>
        public DockContent ActiveAutoHideContent { get; set; }
        public Color DockBackColor { get; set; }
        public DockPanelSkin Skin { get; set; }

        internal void AddContent(DockContent content)
        {
            TabPage page = content.TabPage;
            if (page == null || page.Parent != _Tabs)
            {
                page = new TabPage(content.TabText ?? content.Text);
                page.Tag = content;
                content.TabPage = page;
                content.TopLevel = false;
                content.FormBorderStyle = FormBorderStyle.None;
                content.Dock = DockStyle.Fill;
                page.Controls.Add(content);
                _Tabs.TabPages.Add(page);
                _Tabs.Visible = true;
            }
            content.Visible = true;
            if (_Tabs.SelectedTab == page) ActivateContent(content);
            else _Tabs.SelectedTab = page;
        }

        internal void RemoveContent(DockContent content)
        {
            TabPage page = content.TabPage;
            content.TabPage = null;
            if (page == null) return;
            if (!content.IsDisposed) page.Controls.Remove(content);
            _Tabs.TabPages.Remove(page);
            page.Dispose();
            _Tabs.Visible = _Tabs.TabPages.Count > 0;
        }

        internal void SelectContent(DockContent content)
        {
            if (content.TabPage != null) _Tabs.SelectedTab = content.TabPage;
        }

        private static void ActivateContent(DockContent content)
        {
            if (content == null || content.IsDisposed) return;
            content.Visible = true;
            if (content.ActiveControl != null) content.ActiveControl.Focus();
            else content.SelectNextControl(null, true, true, true, false);
        }

        /// <summary>右击选项卡：选中它并显示其内容的 TabPageContextMenuStrip</summary>
        private void Tabs_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            for (int i = 0; i < _Tabs.TabCount; i++)
            {
                if (!_Tabs.GetTabRect(i).Contains(e.Location)) continue;
                _Tabs.SelectedIndex = i;
                DockContent content = _Tabs.TabPages[i].Tag as DockContent;
                if (content != null && content.TabPageContextMenuStrip != null) content.TabPageContextMenuStrip.Show(_Tabs, e.Location);
                return;
            }
        }
    }

    /// <summary>
    /// 停靠内容窗体
    /// </summary>
    public class DockContent : Form
    {
        private string _TabText;
        private DockPanel _DockPanel;

        internal TabPage TabPage { get; set; }

        /// <summary>选项卡上的文字，未设置时为 Text</summary>
        public string TabText
        {
            get { return _TabText ?? Text; }
            set
            {
                _TabText = value;
                if (TabPage != null) TabPage.Text = TabText;
            }
        }

        public ContextMenuStrip TabPageContextMenuStrip { get; set; }

        /// <summary>关闭时只隐藏（移走选项卡、保留窗体）而不释放</summary>
        public bool HideOnClose { get; set; }

        public void Show(DockPanel dockPanel)
        {
            Show(dockPanel, DockState.Document);
        }

        public void Show(DockPanel dockPanel, DockState dockState)
        {
            // dockState is ignored, so every content becomes a tab page; the library docks,
            // floats, auto-hides or hides the content according to the state given.
            if (dockPanel == null) throw new ArgumentNullException("dockPanel");
            if (_DockPanel != null && _DockPanel != dockPanel) _DockPanel.RemoveContent(this);
            _DockPanel = dockPanel;
            dockPanel.AddContent(this);
        }

        /// <summary>在停靠面板中时选中它的选项卡，否则激活窗体</summary>
        public new void Activate()
        {
            if (_DockPanel != null && TabPage != null) _DockPanel.SelectContent(this);
            else base.Activate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_TabText == null && TabPage != null) TabPage.Text = Text;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel || !HideOnClose || _DockPanel == null) return;
            e.Cancel = true;
            Detach();
            Hide();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (_DockPanel == null) return;
            DockPanel panel = _DockPanel;
            Detach();
            // A closed document is disposed, as a closed top-level form would be.
            // Disposing waits until WM_CLOSE has been handled.
            if (IsDisposed) return;
            if (panel.IsHandleCreated) panel.BeginInvoke(new MethodInvoker(delegate { if (!IsDisposed) Dispose(); }));
            else Dispose();
        }

        private void Detach()
        {
            DockPanel panel = _DockPanel;
            _DockPanel = null;
            if (panel != null) panel.RemoveContent(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Detach();
            base.Dispose(disposing);
        }
    }

    public class DockPanelGradient
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public LinearGradientMode LinearGradientMode { get; set; }
    }

    public class TabGradient : DockPanelGradient
    {
        public Color TextColor { get; set; }
    }

    public class DockPaneStripGradient
    {
        public TabGradient ActiveTabGradient { get; set; }
        public TabGradient InactiveTabGradient { get; set; }
        public DockPanelGradient DockStripGradient { get; set; }
    }

    public class DockPaneStripToolWindowGradient : DockPaneStripGradient
    {
        public TabGradient ActiveCaptionGradient { get; set; }
        public TabGradient InactiveCaptionGradient { get; set; }
    }

    public class DockPaneStripSkin
    {
        public DockPaneStripGradient DocumentGradient { get; set; }
        public DockPaneStripToolWindowGradient ToolWindowGradient { get; set; }
        public Font TextFont { get; set; }
    }

    public class AutoHideStripSkin
    {
        public DockPanelGradient DockStripGradient { get; set; }
        public TabGradient TabGradient { get; set; }
        public Font TextFont { get; set; }
    }

    public class DockPanelSkin
    {
        public AutoHideStripSkin AutoHideStripSkin { get; set; }
        public DockPaneStripSkin DockPaneStripSkin { get; set; }
    }
}
