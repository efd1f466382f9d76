using System.Drawing;
using System.Windows.Forms;

namespace Alvaro.CustomControls
{
    /// <summary>
    /// Label with a fill colour and a border (used as a colour legend swatch).
    /// The fill is SelectedFillColor while selected, MouseOverColor while the mouse is over it,
    /// otherwise FillColor; an empty colour means "not set" and leaves the back colour showing.
    /// </summary>
    public class LabelEx : Label
    {
        private Color _borderColor = Color.Black;
        private int _borderLineSize;
        private Color _fillColor = Color.Empty;
        private bool _isSelected;
        private Color _mouseOverColor = Color.Empty;
        private Color _selectedFillColor = Color.Empty;
        private bool _mouseOver;

        /// <summary>
        /// Border colour.
        /// </summary>
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// Border width in pixels (0 = no border).
        /// </summary>
        public int BorderLineSize
        {
            get { return _borderLineSize; }
            set { _borderLineSize = value; Invalidate(); }
        }

        /// <summary>
        /// Normal fill colour.
        /// </summary>
        public Color FillColor
        {
            get { return _fillColor; }
            set { _fillColor = value; Invalidate(); }
        }

        /// <summary>
        /// Draws the label with SelectedFillColor.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; Invalidate(); }
        }

        /// <summary>
        /// Fill colour while the mouse is over the label.
        /// </summary>
        public Color MouseOverColor
        {
            get { return _mouseOverColor; }
            set { _mouseOverColor = value; Invalidate(); }
        }

        /// <summary>
        /// Fill colour while IsSelected is true.
        /// </summary>
        public Color SelectedFillColor
        {
            get { return _selectedFillColor; }
            set { _selectedFillColor = value; Invalidate(); }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            _mouseOver = true;
            Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            _mouseOver = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color fill = _fillColor;
            if (_isSelected && !_selectedFillColor.IsEmpty)
            {
                fill = _selectedFillColor;
            }
            else if (_mouseOver && !_mouseOverColor.IsEmpty)
            {
                fill = _mouseOverColor;
            }
            if (!fill.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(fill))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            // text (and image) as a plain Label draws them
            base.OnPaint(e);
            if (_borderLineSize > 0)
            {
                using (Pen pen = new Pen(_borderColor, _borderLineSize))
                {
                    pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
