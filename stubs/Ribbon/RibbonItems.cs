// Stand-in for a third-party WinForms ribbon control: the items a ribbon panel holds
// (buttons and labels). Only the members the RLS-2020 setting forms call exist here.
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>
    /// Base of the items in a ribbon panel.
    /// </summary>
    public abstract class RibbonItem : Component
    {
        public string Text { get; set; }

        internal RibbonPanel Owner { get; set; }

        internal Rectangle Bounds { get; set; }

        internal void Redraw()
        {
            Owner?.Redraw();
        }

        internal abstract int MeasureWidth(Font font);

        internal abstract void Paint(Graphics g, Font font, Color foreColor);

        /// <summary>
        /// Rectangle that shows the image centred in the box, shrunk (not enlarged) to fit.
        /// </summary>
        internal static Rectangle Fit(Image image, Rectangle box)
        {
            float scale = Math.Min(1f, Math.Min((float)box.Width / image.Width, (float)box.Height / image.Height));
            int w = (int)(image.Width * scale);
            int h = (int)(image.Height * scale);
            return new Rectangle(box.X + (box.Width - w) / 2, box.Y + (box.Height - h) / 2, w, h);
        }
    }

    /// <summary>
    /// A plain text item, e.g. an arrow between buttons.
    /// </summary>
    public class RibbonLabel : RibbonItem
    {
        internal override int MeasureWidth(Font font)
        {
            return TextRenderer.MeasureText(Text ?? "", font).Width + 6;
        }

        internal override void Paint(Graphics g, Font font, Color foreColor)
        {
            TextRenderer.DrawText(g, Text ?? "", font, Bounds, foreColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>
    /// A large button: image on top, text below; highlighted while checked.
    /// </summary>
    public class RibbonButton : RibbonItem
    {
        private const int ImageSide = 32;

        private bool _checked;

        public event EventHandler Click;

        public Image Image { get; set; }

        /// <summary>Image used when Image is not set.</summary>
        public Image SmallImage { get; set; }

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; Redraw(); }
        }

        /// <summary>Largest size; a 0 width or height means no limit.</summary>
        public Size MaximumSize { get; set; }

        /// <summary>Smallest size; a 0 width or height means no limit.</summary>
        public Size MinimumSize { get; set; }

        /// <summary>
        /// Raises Click, as a mouse click on the button does.
        /// </summary>
        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        internal override int MeasureWidth(Font font)
        {
            int w = Math.Max(TextRenderer.MeasureText(Text ?? "", font).Width, ImageSide) + 8;
            if (MinimumSize.Width > 0)
            {
                w = Math.Max(w, MinimumSize.Width);
            }
            if (MaximumSize.Width > 0)
            {
                w = Math.Min(w, MaximumSize.Width);
            }
            return w;
        }

        internal override void Paint(Graphics g, Font font, Color foreColor)
        {
            Rectangle r = Bounds;
            if (_checked)
            {
                using (SolidBrush back = new SolidBrush(Ribbon.CheckedBack))
                using (Pen line = new Pen(Ribbon.CheckedLine))
                {
                    g.FillRectangle(back, r);
                    g.DrawRectangle(line, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
            }
            Image image = Image ?? SmallImage;
            Rectangle textBox = Rectangle.Inflate(r, -2, -2);
            if (image != null)
            {
                Rectangle imageBox = new Rectangle(r.X + (r.Width - ImageSide) / 2, r.Y + 3, ImageSide, ImageSide);
                g.DrawImage(image, Fit(image, imageBox));
                textBox = Rectangle.FromLTRB(r.X + 1, imageBox.Bottom + 2, r.Right - 1, r.Bottom - 1);
            }
            TextRenderer.DrawText(g, Text ?? "", font, textBox, foreColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak
                | (image != null ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter));
        }
    }
}
