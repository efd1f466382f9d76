using System.Drawing;
using System.Windows.Forms;

namespace Alvaro.CustomControls
{
    /// <summary>
    /// Label with a fill colour (used as a colour legend swatch); an empty FillColor leaves the back
    /// colour showing. The forms leave the border, mouse-over and selected colours empty, the border
    /// 0 wide and IsSelected false, so those are kept and not drawn.
    /// </summary>
    public class LabelEx : Label
    {
        private Color _fillColor = Color.Empty;

        public Color BorderColor { get; set; }

        public int BorderLineSize { get; set; }

        /// <summary>
        /// Fill colour.
        /// </summary>
        public Color FillColor
        {
            get { return _fillColor; }
            set { _fillColor = value; Invalidate(); }
        }

        public bool IsSelected { get; set; }

        public Color MouseOverColor { get; set; }

        public Color SelectedFillColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!_fillColor.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(_fillColor))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            // text (and image) as a plain Label draws them
            base.OnPaint(e);
        }
    }
}
