/*
 * Draws a level control and turns mouse, wheel and keyboard input into Value changes. Every input
 * path goes through MoveTo, which assigns Value and then raises Scroll with the old and new
 * values. The Value setter clamps the number, sets haschange, repaints and raises ValueChanged.
 * Painting and hit-testing share one geometry: TrackLength and ThumbOffset map Value to pixels,
 * and ValueAt maps a pointer position back to a Value, both flipping the axis for vertical
 * sliders. _dragging, set on a left press and cleared on release, is the only state kept between
 * mouse events.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SmartKeyTool.Dimming;

namespace ElriMex.Controls
{
    /// <summary>
    /// A level slider from 0 to Maximum. Vertical sliders have Maximum at the top, horizontal
    /// ones at the right. The bar is drawn in the Bar colours, the part from 0 to Value in the
    /// Elapsed colours. The mouse drags the thumb; arrow keys move it by SmallChange, Page Up and
    /// Page Down by LargeChange, Home and End to the ends. Every user move raises Scroll, every
    /// change of Value raises ValueChanged.
    /// </summary>
    public class CustomSilder : Control
    {
        /// <summary>
        /// Thumb thickness along the track in pixels. The bar is inset by half of it at each end,
        /// so the thumb's centre always sits over the bar.
        /// </summary>
        private const int ThumbSize = 14;

        private int _value = 50;
        private int _maximum = 100;
        private Orientation _orientation = Orientation.Horizontal;
        /// <summary>
        /// True only between a left-button press and its release; OnMouseMove follows the pointer
        /// only while it is set.
        /// </summary>
        private bool _dragging;

        public event EventHandler ValueChanged;
        public event ScrollEventHandler Scroll;

        public CustomSilder()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer gives owner-drawn
            // painting without flicker. ResizeRedraw repaints on resize because all geometry
            // depends on Width and Height. Selectable lets the control take focus for keys.
            this.SetStyle(ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.SupportsTransparentBackColor |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer |
            ControlStyles.Selectable
            , true);
            BarInnerColor = Color.Azure;
            BarOuterColor = Color.Azure;
            ElapsedInnerColor = Color.SlateGray;
            ElapsedOuterColor = Color.SlateGray;
            BorderRoundRectSize = new Size(8, 8);
            ThumbRoundRectSize = new Size(8, 8);
            SmallChange = 1;
            LargeChange = 5;
        }

        public int Value
        {
            get { return _value; }
            set
            {
                // Clamps to 0..Maximum, so writing 150 with Maximum 100 stores 100. An equal value
                // returns with no repaint and no event.
                int v = Math.Max(0, Math.Min(_maximum, value));
                if (v != _value)
                {
                    _value = v;
                    haschange = true;
                    Invalidate();
                    if (ValueChanged != null)
                    {
                        ValueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public int Maximum
        {
            get { return _maximum; }
            set
            {
                // Kept at 1 or more because ThumbOffset and ValueAt divide by it.
                _maximum = Math.Max(1, value);
                if (_value > _maximum)
                {
                    // Goes through the Value setter, so the lowered value still sets haschange and
                    // raises ValueChanged.
                    Value = _maximum;
                }
                Invalidate();
            }
        }

        public uint SmallChange { get; set; }

        public uint LargeChange { get; set; }

        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; Invalidate(); }
        }

        public Color BarInnerColor { get; set; }

        public Color BarOuterColor { get; set; }

        public Color ElapsedInnerColor { get; set; }

        public Color ElapsedOuterColor { get; set; }

        public Size BorderRoundRectSize { get; set; }

        public Size ThumbRoundRectSize { get; set; }

        /// <summary>
        /// The step in which the owner shows the level (1 % or 0.1 %).
        /// </summary>
        public DimmingPrecision DimmingPrecision { get; set; }

        /// <summary>
        /// Set whenever Value changes; the owner clears it.
        /// </summary>
        public bool haschange { get; set; }

        public bool IsNewPlatform { get; set; }

        private bool Vertical
        {
            get { return _orientation == Orientation.Vertical; }
        }

        private int TrackLength
        {
            // Pixels the thumb can travel: the long side minus the thumb, and never below 1
            // because ValueAt divides by it. A horizontal slider 114 pixels wide gives 100.
            get { return Math.Max(1, (Vertical ? Height : Width) - ThumbSize); }
        }

        /// <summary>
        /// Offset of the thumb's start from the top (vertical) or left (horizontal).
        /// </summary>
        private int ThumbOffset
        {
            get
            {
                // Scales Value to 0..TrackLength in long arithmetic so the product cannot overflow
                // int. With TrackLength 100 and Maximum 100, Value 80 gives 80, which a vertical
                // slider flips to 20 pixels from the top.
                int pos = (int)((long)_value * TrackLength / _maximum);
                return Vertical ? TrackLength - pos : pos;
            }
        }

        private static GraphicsPath RoundRect(Rectangle r, Size corner)
        {
            GraphicsPath path = new GraphicsPath();
            // Corner sizes are limited to the rectangle and kept at least 1, so the four arcs stay
            // inside r even on a thin bar.
            int w = Math.Max(1, Math.Min(corner.Width, r.Width));
            int h = Math.Max(1, Math.Min(corner.Height, r.Height));
            path.AddArc(r.X, r.Y, w, h, 180, 90);
            path.AddArc(r.Right - w, r.Y, w, h, 270, 90);
            path.AddArc(r.Right - w, r.Bottom - h, w, h, 0, 90);
            path.AddArc(r.X, r.Bottom - h, w, h, 90, 90);
            path.CloseFigure();
            return path;
        }

        private static void FillBar(Graphics g, Rectangle r, Color inner, Color outer, Size corner, bool vertical)
        {
            // An empty rectangle, such as the elapsed part at Value 0, is skipped because
            // LinearGradientBrush rejects a rectangle with zero width or height.
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            // The gradient runs across the bar's thickness from the outer to the inner colour, so
            // a vertical bar shades left to right and a horizontal one top to bottom.
            using (GraphicsPath path = RoundRect(r, corner))
            using (LinearGradientBrush brush = new LinearGradientBrush(r, outer, inner, vertical ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical))
            using (Pen pen = new Pen(outer))
            {
                g.FillPath(brush, path);
                g.DrawPath(pen, path);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Bar thickness in pixels, centred across the control.
            int barWidth = 6;
            int offset = ThumbOffset;
            Rectangle bar, elapsed, thumb;
            if (Vertical)
            {
                int x = (Width - barWidth) / 2;
                // The vertical bar starts half a thumb down, so its ends sit under the thumb's
                // centre at Maximum and at 0.
                bar = new Rectangle(x, ThumbSize / 2, barWidth, TrackLength);
                // Elapsed runs from the thumb down to the bottom because 0 is at the bottom. With
                // offset 20 of TrackLength 100, it fills 80 pixels.
                elapsed = new Rectangle(x, offset + ThumbSize / 2, barWidth, TrackLength - offset);
                thumb = new Rectangle(1, offset, Width - 3, ThumbSize - 1);
            }
            else
            {
                int y = (Height - barWidth) / 2;
                bar = new Rectangle(ThumbSize / 2, y, TrackLength, barWidth);
                // Elapsed runs from the left end to the thumb and is offset pixels long.
                elapsed = new Rectangle(ThumbSize / 2, y, offset, barWidth);
                thumb = new Rectangle(offset, 1, ThumbSize - 1, Height - 3);
            }
            FillBar(g, bar, BarInnerColor, BarOuterColor, BorderRoundRectSize, Vertical);
            FillBar(g, elapsed, ElapsedInnerColor, ElapsedOuterColor, BorderRoundRectSize, Vertical);
            // The thumb mixes BarInnerColor with ElapsedOuterColor and uses its own corner size.
            FillBar(g, thumb, BarInnerColor, ElapsedOuterColor, ThumbRoundRectSize, Vertical);
            if (Focused)
            {
                ControlPaint.DrawFocusRectangle(g, ClientRectangle);
            }
        }

        private void MoveTo(int value, ScrollEventType type)
        {
            // The previous value is read before the assignment so Scroll can report both.
            // ValueChanged, raised inside the setter, fires before Scroll.
            int old = _value;
            Value = value;
            // Scroll is raised even when the clamped value equals the old one, for example Up at
            // Maximum or a wheel event with zero Delta.
            if (Scroll != null)
            {
                Scroll(this, new ScrollEventArgs(type, old, _value, Vertical ? ScrollOrientation.VerticalScroll : ScrollOrientation.HorizontalScroll));
            }
        }

        private int ValueAt(Point p)
        {
            // Centres the thumb on the pointer by taking off half a thumb. The result is then
            // clamped to the track, so a pointer beyond either end gives 0 or Maximum.
            int pos = (Vertical ? p.Y : p.X) - ThumbSize / 2;
            pos = Math.Max(0, Math.Min(TrackLength, pos));
            if (Vertical)
            {
                pos = TrackLength - pos;
            }
            // Adding half of TrackLength rounds to the nearest value. With Maximum 3, TrackLength
            // 100 and pos 50, (150 + 50) / 100 gives 2 instead of 1.
            return (int)(((long)pos * _maximum + TrackLength / 2) / TrackLength);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                // Focus makes the keys work after a click. Capture keeps move and up events coming
                // while the pointer leaves the control during a drag.
                Focus();
                _dragging = true;
                Capture = true;
                // A press jumps the thumb straight to the pointer instead of stepping toward it.
                MoveTo(ValueAt(e.Location), ScrollEventType.ThumbTrack);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
            {
                MoveTo(ValueAt(e.Location), ScrollEventType.ThumbTrack);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_dragging)
            {
                _dragging = false;
                Capture = false;
                // The release position is applied once more and reported as EndScroll.
                MoveTo(ValueAt(e.Location), ScrollEventType.EndScroll);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Each wheel event moves one SmallChange, whatever the size of Delta; rotating up
            // increases Value.
            MoveTo(_value + Math.Sign(e.Delta) * (int)SmallChange, e.Delta > 0 ? ScrollEventType.SmallIncrement : ScrollEventType.SmallDecrement);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Masks off the modifiers so these keys count even with Shift or Ctrl held. Returning
            // true keeps the form from using them for focus navigation.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // A KeyDown handler that sets Handled stops the built-in move.
            if (e.Handled)
            {
                return;
            }
            switch (e.KeyCode)
            {
                // Up and Right increase, and Down and Left decrease, whatever the orientation.
                case Keys.Up:
                case Keys.Right:
                    MoveTo(_value + (int)SmallChange, ScrollEventType.SmallIncrement);
                    break;
                case Keys.Down:
                case Keys.Left:
                    MoveTo(_value - (int)SmallChange, ScrollEventType.SmallDecrement);
                    break;
                case Keys.PageUp:
                    // The setter clamps overshoot, so Value 98 plus a LargeChange of 5 stops at
                    // 100.
                    MoveTo(_value + (int)LargeChange, ScrollEventType.LargeIncrement);
                    break;
                case Keys.PageDown:
                    MoveTo(_value - (int)LargeChange, ScrollEventType.LargeDecrement);
                    break;
                case Keys.Home:
                    MoveTo(0, ScrollEventType.First);
                    break;
                case Keys.End:
                    MoveTo(_maximum, ScrollEventType.Last);
                    break;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Repaints so OnPaint adds the focus rectangle; OnLostFocus repaints the same way to
            // remove it.
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }
    }
}
