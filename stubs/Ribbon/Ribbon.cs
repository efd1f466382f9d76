// Stand-in for a third-party WinForms ribbon control (an Office-style menu bar of tabs, panels and
// buttons) that the RLS-2020 setting forms use. Only the members those forms call exist here.
// It is a small real control: the tab captions sit on top, the first tab's panels sit side by side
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
    /// List of tabs, panels or items; hands each added one its owner.
    /// </summary>
    public class RibbonCollection<T> : Collection<T>
    {
        private readonly Action<T> _attach;

        internal RibbonCollection(Action<T> attach)
        {
            _attach = attach;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _attach(item);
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
    /// The ribbon control. The forms hide the orb and the caption bar and keep it unminimized, so
    /// this stand-in draws neither and always shows the panels.
    /// </summary>
    public class Ribbon : Control
    {
        internal static readonly Color PanelBack = Color.FromArgb(223, 233, 245);
        internal static readonly Color LineColor = Color.FromArgb(141, 178, 227);
        internal static readonly Color CheckedBack = Color.FromArgb(255, 214, 140);
        internal static readonly Color CheckedLine = Color.FromArgb(194, 155, 65);

        private Rectangle _bodyBounds;

        public Ribbon()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            // every click is a click, also the second one of a quick double click
            SetStyle(ControlStyles.StandardDoubleClick, false);
            Tabs = new RibbonCollection<RibbonTab>(t => t.Owner = this);
            OrbDropDown = new RibbonOrbDropDown();
        }

        public bool CaptionBarVisible { get; set; }

        public bool Minimized { get; set; }

        public bool OrbVisible { get; set; }

        public Image OrbImage { get; set; }

        public RibbonOrbStyle OrbStyle { get; set; }

        public RibbonTheme ThemeColor { get; set; }

        public RibbonOrbDropDown OrbDropDown { get; }

        /// <summary>Font of the tab captions (the control's Font when not set).</summary>
        public Font RibbonTabFont { get; set; }

        /// <summary>Left and Top place the first tab caption; Bottom is the gap below the captions.</summary>
        public Padding TabsMargin { get; set; }

        public RibbonCollection<RibbonTab> Tabs { get; }

        /// <summary>The tab whose panels are shown: the first one.</summary>
        private RibbonTab ShownTab
        {
            get { return Tabs.Count > 0 ? Tabs[0] : null; }
        }

        /// <summary>
        /// Places the tab captions, and the panels and items of the shown tab.
        /// </summary>
        private void LayoutRibbon()
        {
            Font tabFont = RibbonTabFont ?? Font;
            int tabHeight = tabFont.Height + 6;
            int y = TabsMargin.Top;
            int x = TabsMargin.Left;
            foreach (RibbonTab tab in Tabs)
            {
                int w = TextRenderer.MeasureText(tab.Text ?? "", tabFont).Width + 16;
                tab.Bounds = new Rectangle(x, y, w, tabHeight);
                x += w + 2;
            }
            int bodyTop = y + tabHeight + TabsMargin.Bottom;
            _bodyBounds = new Rectangle(0, bodyTop, Width - 1, Math.Max(0, Height - 1 - bodyTop));

            if (ShownTab == null)
            {
                return;
            }
            int captionHeight = Font.Height + 2;
            int px = _bodyBounds.X + 3;
            foreach (RibbonPanel panel in ShownTab.Panels)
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
            using (Pen line = new Pen(LineColor))
            using (SolidBrush panelBack = new SolidBrush(PanelBack))
            {
                g.FillRectangle(panelBack, _bodyBounds);
                g.DrawRectangle(line, _bodyBounds);
                foreach (RibbonTab tab in Tabs)
                {
                    Rectangle r = tab.Bounds;
                    if (tab == ShownTab)
                    {
                        g.FillRectangle(panelBack, r.X, r.Y, r.Width, r.Height + 1);
                        g.DrawLines(line, new[] { new Point(r.X, r.Bottom), new Point(r.X, r.Y), new Point(r.Right, r.Y), new Point(r.Right, r.Bottom) });
                    }
                    TextRenderer.DrawText(g, tab.Text ?? "", RibbonTabFont ?? Font, r, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
                if (ShownTab == null)
                {
                    return;
                }
                foreach (RibbonPanel panel in ShownTab.Panels)
                {
                    Rectangle r = panel.Bounds;
                    g.DrawRectangle(line, r);
                    Rectangle caption = new Rectangle(r.X, r.Bottom - Font.Height - 3, r.Width, Font.Height + 2);
                    TextRenderer.DrawText(g, panel.Text ?? "", Font, caption, Color.DimGray,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                    foreach (RibbonItem item in panel.Items)
                    {
                        item.Paint(g, Font, ForeColor);
                    }
                }
            }
        }

        /// <summary>
        /// A left click on a button of the shown tab raises that button's Click.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left || ShownTab == null)
            {
                return;
            }
            LayoutRibbon();
            foreach (RibbonPanel panel in ShownTab.Panels)
            {
                foreach (RibbonItem item in panel.Items)
                {
                    if (item is RibbonButton && item.Bounds.Contains(e.Location))
                    {
                        ((RibbonButton)item).PerformClick();
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// A tab of the ribbon: a caption and the panels shown below it.
    /// </summary>
    public class RibbonTab : Component
    {
        public RibbonTab()
        {
            Panels = new RibbonCollection<RibbonPanel>(p => p.Owner = this);
        }

        public RibbonCollection<RibbonPanel> Panels { get; }

        /// <summary>Caption of the tab.</summary>
        public string Text { get; set; }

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
        public RibbonPanel()
        {
            Items = new RibbonCollection<RibbonItem>(i => i.Owner = this);
        }

        public RibbonCollection<RibbonItem> Items { get; }

        /// <summary>Caption of the panel.</summary>
        public string Text { get; set; }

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
