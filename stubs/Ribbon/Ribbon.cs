// Stand-in for a third-party WinForms ribbon control (an Office-style menu bar of tabs, panels and
// buttons) that the RLS-2020 setting forms use. Only the members those forms call exist here.
// It is a small real control: the tab captions sit on top, the active tab's panels sit side by side
// below them, each panel shows its items in a row, and clicking a button raises its Click event.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>
    /// Look of the orb button (only the style the forms set).
    /// </summary>
    public enum RibbonOrbStyle
    {
        Office_2010
    }

    /// <summary>
    /// Colour theme (only the theme the forms set).
    /// </summary>
    public enum RibbonTheme
    {
        Blue
    }

    /// <summary>
    /// List of tabs, panels or items; tells its owner when it changes so the ribbon redraws.
    /// </summary>
    public class RibbonCollection<T> : Collection<T>
    {
        private readonly Action<T> _attach;
        private readonly Action _changed;

        internal RibbonCollection(Action<T> attach, Action changed)
        {
            _attach = attach;
            _changed = changed;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _attach(item);
            _changed();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            _attach(item);
            _changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _changed();
        }
    }

    /// <summary>
    /// The drop-down the orb opens. The forms hide the orb and give it no menu items,
    /// so this stand-in only keeps the settings they make.
    /// </summary>
    public class RibbonOrbDropDown
    {
        public int BorderRoundness { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
    }

    /// <summary>
    /// The ribbon control.
    /// </summary>
    public class Ribbon : Control
    {
        internal static readonly Color PanelBack = Color.FromArgb(223, 233, 245);
        internal static readonly Color LineColor = Color.FromArgb(141, 178, 227);
        internal static readonly Color CheckedBack = Color.FromArgb(255, 214, 140);
        internal static readonly Color CheckedLine = Color.FromArgb(194, 155, 65);
        internal static readonly Color HotBack = Color.FromArgb(255, 240, 190);

        private readonly ToolTip _toolTip = new ToolTip();
        private bool _captionBarVisible = true;
        private bool _minimized;
        private bool _orbVisible = true;
        private Image _orbImage;
        private Font _ribbonTabFont;
        private Padding _tabsMargin = new Padding(12, 2, 20, 0);
        private RibbonTab _activeTab;
        private object _hot;
        private Rectangle _captionBounds;
        private Rectangle _orbBounds;
        private Rectangle _bodyBounds;

        public Ribbon()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            // every click is a click, also the second one of a quick double click
            SetStyle(ControlStyles.StandardDoubleClick, false);
            Tabs = new RibbonCollection<RibbonTab>(t => t.Owner = this, Invalidate);
            OrbDropDown = new RibbonOrbDropDown();
        }

        /// <summary>Shows a bar above the tabs with the form's title.</summary>
        public bool CaptionBarVisible
        {
            get { return _captionBarVisible; }
            set { _captionBarVisible = value; Invalidate(); }
        }

        /// <summary>Shows only the tab captions, not the panels.</summary>
        public bool Minimized
        {
            get { return _minimized; }
            set { _minimized = value; Invalidate(); }
        }

        /// <summary>Shows the orb button left of the tabs.</summary>
        public bool OrbVisible
        {
            get { return _orbVisible; }
            set { _orbVisible = value; Invalidate(); }
        }

        public Image OrbImage
        {
            get { return _orbImage; }
            set { _orbImage = value; Invalidate(); }
        }

        public RibbonOrbStyle OrbStyle { get; set; }

        public RibbonTheme ThemeColor { get; set; }

        public RibbonOrbDropDown OrbDropDown { get; }

        /// <summary>Font of the tab captions (the control's Font when not set).</summary>
        public Font RibbonTabFont
        {
            get { return _ribbonTabFont ?? Font; }
            set { _ribbonTabFont = value; Invalidate(); }
        }

        /// <summary>Left and Top place the first tab caption; Bottom is the gap below the captions.</summary>
        public Padding TabsMargin
        {
            get { return _tabsMargin; }
            set { _tabsMargin = value; Invalidate(); }
        }

        public RibbonCollection<RibbonTab> Tabs { get; }

        private RibbonTab ActiveTab
        {
            get
            {
                if (_activeTab != null && Tabs.Contains(_activeTab))
                {
                    return _activeTab;
                }
                return Tabs.Count > 0 ? Tabs[0] : null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the caption bar, orb, tab captions, panels and items of the active tab.
        /// </summary>
        private void LayoutRibbon()
        {
            int top = _captionBarVisible ? Font.Height + 8 : 0;
            _captionBounds = new Rectangle(0, 0, Width, top);
            int tabHeight = RibbonTabFont.Height + 6;
            int y = top + _tabsMargin.Top;
            int x = _tabsMargin.Left;
            _orbBounds = Rectangle.Empty;
            if (_orbVisible)
            {
                _orbBounds = new Rectangle(2, y, Math.Max(tabHeight, 36), tabHeight);
                x += _orbBounds.Right;
            }
            foreach (RibbonTab tab in Tabs)
            {
                int w = TextRenderer.MeasureText(tab.Text ?? "", RibbonTabFont).Width + 16;
                tab.Bounds = new Rectangle(x, y, w, tabHeight);
                x += w + 2;
            }
            int bodyTop = y + tabHeight + _tabsMargin.Bottom;
            _bodyBounds = new Rectangle(0, bodyTop, Width - 1, Math.Max(0, Height - 1 - bodyTop));

            RibbonTab active = ActiveTab;
            if (active == null || _minimized)
            {
                return;
            }
            int captionHeight = Font.Height + 2;
            int px = _bodyBounds.X + 3;
            foreach (RibbonPanel panel in active.Panels)
            {
                int ix = px + 3;
                int itemTop = _bodyBounds.Y + 5;
                int itemHeight = Math.Max(0, _bodyBounds.Height - captionHeight - 9);
                foreach (RibbonItem item in panel.Items)
                {
                    int w = item.MeasureWidth(Font);
                    item.Bounds = new Rectangle(ix, itemTop, w, itemHeight);
                    ix += w + 2;
                }
                int pw = Math.Max(ix - px + 1, TextRenderer.MeasureText(panel.Text ?? "", Font).Width + 8);
                panel.Bounds = new Rectangle(px, _bodyBounds.Y + 2, pw, Math.Max(0, _bodyBounds.Height - 4));
                px += pw + 3;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            LayoutRibbon();
            Graphics g = e.Graphics;
            RibbonTab active = ActiveTab;
            using (Pen line = new Pen(LineColor))
            using (SolidBrush panelBack = new SolidBrush(PanelBack))
            {
                if (_captionBarVisible)
                {
                    g.FillRectangle(panelBack, _captionBounds);
                    Form form = FindForm();
                    TextRenderer.DrawText(g, form != null ? form.Text : Text, Font, _captionBounds, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                if (_orbVisible)
                {
                    using (SolidBrush orb = new SolidBrush(Color.FromArgb(43, 87, 154)))
                    {
                        g.FillRectangle(orb, _orbBounds);
                    }
                    if (_orbImage != null)
                    {
                        g.DrawImage(_orbImage, RibbonItem.Fit(_orbImage, _orbBounds));
                    }
                }
                if (!_minimized)
                {
                    g.FillRectangle(panelBack, _bodyBounds);
                    g.DrawRectangle(line, _bodyBounds);
                }
                foreach (RibbonTab tab in Tabs)
                {
                    Rectangle r = tab.Bounds;
                    if (tab == active)
                    {
                        g.FillRectangle(panelBack, r.X, r.Y, r.Width, r.Height + 1);
                        g.DrawLines(line, new[] { new Point(r.X, r.Bottom), new Point(r.X, r.Y), new Point(r.Right, r.Y), new Point(r.Right, r.Bottom) });
                    }
                    else if (tab == _hot)
                    {
                        using (SolidBrush hot = new SolidBrush(HotBack))
                        {
                            g.FillRectangle(hot, r);
                        }
                    }
                    TextRenderer.DrawText(g, tab.Text ?? "", RibbonTabFont, r, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
                if (active == null || _minimized)
                {
                    return;
                }
                foreach (RibbonPanel panel in active.Panels)
                {
                    Rectangle r = panel.Bounds;
                    g.DrawRectangle(line, r);
                    Rectangle caption = new Rectangle(r.X, r.Bottom - Font.Height - 3, r.Width, Font.Height + 2);
                    TextRenderer.DrawText(g, panel.Text ?? "", Font, caption, Color.DimGray,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                    foreach (RibbonItem item in panel.Items)
                    {
                        item.Paint(g, Font, ForeColor, item == _hot);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the tab caption or the button at the given point, or null.
        /// </summary>
        private object HitTest(Point p)
        {
            LayoutRibbon();
            foreach (RibbonTab tab in Tabs)
            {
                if (tab.Bounds.Contains(p))
                {
                    return tab;
                }
            }
            RibbonTab active = ActiveTab;
            if (active == null || _minimized)
            {
                return null;
            }
            foreach (RibbonPanel panel in active.Panels)
            {
                foreach (RibbonItem item in panel.Items)
                {
                    if (item is RibbonButton && item.Bounds.Contains(p))
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            object hot = HitTest(e.Location);
            if (hot != _hot)
            {
                _hot = hot;
                RibbonTab tab = hot as RibbonTab;
                _toolTip.SetToolTip(this, tab != null ? tab.ToolTipTitle : null);
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hot = null;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            object hit = HitTest(e.Location);
            if (hit is RibbonTab)
            {
                _activeTab = (RibbonTab)hit;
                Invalidate();
            }
            else if (hit is RibbonButton)
            {
                ((RibbonButton)hit).PerformClick();
            }
        }
    }

    /// <summary>
    /// A tab of the ribbon: a caption and the panels shown while it is active.
    /// </summary>
    public class RibbonTab : Component
    {
        private string _text;

        public RibbonTab()
        {
            Panels = new RibbonCollection<RibbonPanel>(p => p.Owner = this, Redraw);
        }

        public RibbonCollection<RibbonPanel> Panels { get; }

        /// <summary>Caption of the tab.</summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; Redraw(); }
        }

        /// <summary>Tool tip shown while the mouse is over the caption.</summary>
        public string ToolTipTitle { get; set; }

        /// <summary>Free value kept for the caller.</summary>
        public string Value { get; set; }

        internal Ribbon Owner { get; set; }

        internal Rectangle Bounds { get; set; }

        internal void Redraw()
        {
            Owner?.Invalidate();
        }
    }

    /// <summary>
    /// A group of items on a tab, with its caption below them.
    /// </summary>
    public class RibbonPanel : Component
    {
        private string _text;

        public RibbonPanel()
        {
            Items = new RibbonCollection<RibbonItem>(i => i.Owner = this, Redraw);
        }

        public RibbonCollection<RibbonItem> Items { get; }

        /// <summary>Caption of the panel.</summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; Redraw(); }
        }

        /// <summary>The forms hide the "more" (dialog launcher) button; this stand-in has none.</summary>
        public bool ButtonMoreEnabled { get; set; }

        /// <summary>The forms hide the "more" (dialog launcher) button; this stand-in has none.</summary>
        public bool ButtonMoreVisible { get; set; }

        internal RibbonTab Owner { get; set; }

        internal Rectangle Bounds { get; set; }

        internal void Redraw()
        {
            Owner?.Redraw();
        }
    }
}
