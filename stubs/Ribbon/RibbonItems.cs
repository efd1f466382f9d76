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
        private string _text;

        public string Text
        {
            get { return _text; }
            set { _text = value; Redraw(); }
        }

        internal RibbonPanel Owner { get; set; }

        internal Rectangle Bounds { get; set; }

        internal void Redraw()
        {
            Owner?.Redraw();
        }

        internal abstract int MeasureWidth(Font font);

        internal abstract void Paint(Graphics g, Font font, Color foreColor, bool hot);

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

        internal override void Paint(Graphics g, Font font, Color foreColor, bool hot)
        {
            TextRenderer.DrawText(g, Text ?? "", font, Bounds, foreColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>
    /// A large button: image on top, text below; highlighted while checked or under the mouse.
    /// </summary>
    public class RibbonButton : RibbonItem
    {
        private const int ImageSide = 32;

        private Image _image;
        private Image _smallImage;
        private bool _checked;
        private Size _maximumSize;
        private Size _minimumSize;

        public event EventHandler Click;

        public Image Image
        {
            get { return _image; }
            set { _image = value; Redraw(); }
        }

        /// <summary>Image used when Image is not set.</summary>
        public Image SmallImage
        {
            get { return _smallImage; }
            set { _smallImage = value; Redraw(); }
        }

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; Redraw(); }
        }

        /// <summary>Largest size; a 0 width or height means no limit.</summary>
        public Size MaximumSize
        {
            get { return _maximumSize; }
            set { _maximumSize = value; Redraw(); }
        }

        /// <summary>Smallest size; a 0 width or height means no limit.</summary>
        public Size MinimumSize
        {
            get { return _minimumSize; }
            set { _minimumSize = value; Redraw(); }
        }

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
            if (_minimumSize.Width > 0)
            {
                w = Math.Max(w, _minimumSize.Width);
            }
            if (_maximumSize.Width > 0)
            {
                w = Math.Min(w, _maximumSize.Width);
            }
            return w;
        }

        internal override void Paint(Graphics g, Font font, Color foreColor, bool hot)
        {
            Rectangle r = Bounds;
            if (_checked || hot)
            {
                using (SolidBrush back = new SolidBrush(_checked ? Ribbon.CheckedBack : Ribbon.HotBack))
                using (Pen line = new Pen(Ribbon.CheckedLine))
                {
                    g.FillRectangle(back, r);
                    g.DrawRectangle(line, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
            }
            Image image = _image ?? _smallImage;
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
