/*
 * Draws a 0–10 V characteristic curve inside a Windows Forms control. It paints two axes with
 * arrowheads, Y labels 1V to 10V, and a polyline through Datas, with "100%" written above the
 * second-to-last point. Axes, labels and curve are black, or gray when the parent control is
 * disabled. Setting Datas invalidates the control, so OnPaint recomputes everything from the
 * current client size, scaling X against 15 and Y against 10 from the origin at (40, height − 20).
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ElriMex.Controls
{
    public class ZeroToTenVoltGraph : Control
    {
        /// <summary>
        /// The default curve is flat at 1 from X = 0 to 1, rises to 10 at X = 10, then stays flat
        /// to X = 15, the right end of the X range.
        /// </summary>
        private PointF[] _datas = new PointF[] { new PointF(0, 1), new PointF(1, 1), new PointF(10, 10), new PointF(15, 10) };

        public ZeroToTenVoltGraph()
        {
            InitializeComponent();
            SetControlStyle();
        }

        public ZeroToTenVoltGraph(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
            SetControlStyle();
        }

        private void SetControlStyle()
        {
            // Double-buffered user painting with repaint on resize redraws the whole chart
            // whenever the size changes.
            this.SetStyle(ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.SupportsTransparentBackColor |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer
            , true);

            this.SetStyle(ControlStyles.Opaque, false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Dis1_10VGraph(e);
        }

        public PointF[] Datas
        {
            get { return _datas; }
            set
            {
                _datas = value;
                // Invalidate triggers a repaint with the new points. The array reference is stored
                // as given.
                Invalidate();
            }
        }

        /// <summary>
        /// Each read of these pens creates a new Pen. Dis1_10VGraph reads one per paint for the
        /// arrowhead outlines.
        /// </summary>
        public Pen GrayPen { get { return new Pen(Color.Gray); } }
        public Pen BlackPen { get { return new Pen(Color.Black); } }
        public Color GrayColor { get { return Color.Gray; } }
        public Color BlackColor { get { return Color.Black; } }

        public void Dis1_10VGraph(PaintEventArgs e)
        {
            Color color = BlackColor;
            Pen pen = BlackPen;
            // Greying follows the parent's Enabled state rather than this control's own.
            if (!(this.Parent.Enabled))
            {
                color = GrayColor;
                pen = GrayPen;
            }

            PointF[] DATAs = Datas;
            Int32 client_height = this.ClientRectangle.Height;
            Int32 client_width = this.ClientRectangle.Width;

            Graphics g = e.Graphics;
            using (SolidBrush brush = new SolidBrush(Color.White))
            using (Pen ppen = new Pen(brush, 2f))
            using (Font font = new Font("verdana", 8))
            {
                // The area is cleared to white first, then the brush and the 2 px pen are
                // recoloured to the chosen axis colour.
                g.FillRectangle(brush, 0, 0, client_width, client_height);
                brush.Color = color;
                ppen.Color = color;

                g.DrawLine(ppen, (40), client_height - (20), client_width - (20), client_height - (20));

                PointF[] arrow_bottom = new PointF[] {
                                                        new PointF(client_width - (20) - (40/4), client_height - (20) - 5),
                                                        new PointF(client_width - (20) - (40/4), client_height - (20) + 5),
                                                        new PointF( client_width - (20) , client_height - (20)  )};

                g.DrawPolygon(pen, arrow_bottom);
                g.FillPolygon(brush, arrow_bottom);
                //draw scale X
                Int32[] scaleX = new Int32[2] { 0, 15 };
                // The X span is width − 90 px, so width 330 gives 240. No X labels are drawn; the
                // span only scales data across 0–15.
                Int32 width_scalarX = client_width - (40) - (20) - (40 / 4) - (20);

                g.DrawLine(ppen, (40), client_height - (20), (40), (10));

                PointF[] arrow_left = new PointF[] {
                                                    new PointF( 35, 20),
                                                    new PointF( 45, 20),
                                                    new PointF( 40, 10) };

                g.DrawPolygon(pen, arrow_left);
                g.FillPolygon(brush, arrow_left);
                //draw scale Y
                Int32[] scalarY = new Int32[2] { 0, 10 };
                // The Y span is height − 60 px. Height 260 gives 200, so step_y = 200 / 10 = 20
                // and the 10V label sits near y = 240 − 200 − 8 = 32.
                Int32 height_scalarY = (client_height - (20)) - (10) - (10) - (20);
                Int32 step_count_y = scalarY[1] / 1;
                Int32 step_y = height_scalarY / step_count_y;
                for (Int32 p = 1; p <= step_count_y; p++)
                {

                    String strY = Convert.ToString(p) + "V";
                    Int32 pos_y = (client_height - (20) - (p * step_y)) - (8);
                    SizeF scrStrSize;
                    using (Graphics gh = CreateGraphics())
                    {
                        scrStrSize = gh.MeasureString(strY, font);
                    }
                    // Each label is right-aligned 2 px left of the Y axis using its measured
                    // width.
                    g.DrawString(strY, font, brush, (40) - scrStrSize.Width - 2, pos_y);
                }
                //draw output PointF graph
                for (Int32 k = 0; k < (DATAs.Length - 1); k++)
                {
                    // This maps X over 0–15 and Y over 0–10. With width 330 and height 260, the
                    // point (10, 10) maps to x = 40 + 10/15·240 = 200 and y = 240 − 200 = 40.
                    Int32 a = (40) + Convert.ToInt32((DATAs[k].X / scaleX[1] * width_scalarX));//x1
                    Int32 b = client_height - (20) - Convert.ToInt32(((DATAs[k].Y / scalarY[1] * height_scalarY)));//y1

                    k++;

                    Int32 c = (40) + Convert.ToInt32((DATAs[k].X / scaleX[1] * width_scalarX));//x2
                    Int32 d = client_height - (20) - Convert.ToInt32(((DATAs[k].Y / scalarY[1] * height_scalarY)));//y2
                    // After the increment, k is the segment's end point, so this test matches
                    // once, at the second-to-last point. With the default data that point is (10,
                    // 10), so "100%" is drawn at (200, 20) for the sizes above.
                    if (k == (DATAs.Length - 2))
                    {
                        g.DrawString("100%", font, brush, c, d - 20);
                    }
                    // Stepping back lets the loop's own increment advance by one point, so each
                    // segment starts where the previous one ended.
                    k--;
                    //DrawLine
                    g.DrawLine(ppen, a, b, c, d);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The designer container is released before base disposal.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
