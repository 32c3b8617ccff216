/*
 * Draws a static line chart inside a Windows Forms control. It paints a white background, an X
 * axis labelled 0 to 10 (with "V" on 10) over a 0–12 range, a Y axis labelled 10% to 100%, and a
 * polyline through the points in Datas. Setting Datas replaces the array and invalidates the
 * control, so OnPaint reruns Dis1_10VGraph. That method recomputes every coordinate from the
 * current client size, scaling X values against 12 and Y values against 100 from the axis origin
 * at (40, height − 20).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriMex.Controls
{
    public class VLine : Control
    {
        /// <summary>
        /// The default is four points, all (0, 0), so the polyline collapses onto the axis origin
        /// until Datas is set.
        /// </summary>
        private PointF[] _datas = new PointF[4];

        public VLine()
        {
            InitializeComponent();
            SetControlStyle();
        }

        public VLine(System.ComponentModel.IContainer container)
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
            // User painting with double buffering and repaint on resize means each size change
            // redraws the chart from scratch with freshly computed scales.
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
                // Invalidate schedules a repaint. The setter stores the array reference, so later
                // edits to its elements appear only on the next paint.
                Invalidate();
            }
        }

        public void Dis1_10VGraph(PaintEventArgs e)
        {
            PointF[] DATAs = Datas;
            Int32 client_height = this.ClientRectangle.Height;
            Int32 client_width = this.ClientRectangle.Width;

            Graphics g = e.Graphics;
            using (SolidBrush brush = new SolidBrush(Color.White))
            using (Pen pen = new Pen(brush, 2f))
            using (Font font = new Font("verdana", 8))
            {
                // The brush starts white to clear the client area, then is reused in black for
                // labels and arrowhead fill.
                g.FillRectangle(brush, 0, 0, client_width, client_height);
                brush.Color = Color.Black;
                pen.Color = Color.Black;

                g.DrawLine(pen, (40), client_height - (20), client_width - (20), client_height - (20));

                // The arrowhead at the right end of the X axis is a triangle 10 px long and 10 px
                // tall. For width 330 its base is at x = 300 and its tip at x = 310.
                PointF[] arrow_bottom = new PointF[] {
                                                        new PointF(client_width - (20) - (40/4), client_height - (20) - 5),
                                                        new PointF(client_width - (20) - (40/4), client_height - (20) + 5),
                                                        new PointF( client_width - (20) , client_height - (20)  )};

                g.DrawPolygon(Pens.Black, arrow_bottom);
                g.FillPolygon(brush, arrow_bottom);
                //draw scale X
                Int32[] scaleX = new Int32[2] { 0, 12 };
                // The usable X span is the width minus the 40 px left margin, 20 px right margin,
                // 10 px arrowhead and another 20 px. Width 330 gives 240, so step_x = 240 / 12 =
                // 20 and ticks fall at x = 40, 60, …, 280.
                Int32 width_scalarX = client_width - (40) - (20) - (40 / 4) - (20);
                Int32 step_count_x = scaleX[1] / 1;
                Int32 step_x = width_scalarX / step_count_x;
                for (Int32 i = 0; i <= step_count_x; i++)
                {
                    Int32 pos_X = i * step_x + (40);
                    String strX = Convert.ToString(i);
                    Int32 pos_y = client_height - (20);

                    // Tick 10 gets the "V" suffix. Ticks 11 and 12 are still stepped over but get
                    // no label because of the i < 11 test below.
                    if (i == 10)
                    {
                        strX = strX + "V";
                    }
                    //begin style to print X axis PointF
                    if (i < 11)
                    {
                        g.DrawString(strX, font, brush, pos_X, pos_y);
                    }
                }

                g.DrawLine(pen, (40), client_height - (20), (40), (10));

                // The arrowhead at the top of the Y axis has its tip at (40, 10) and its base at y
                // = 20.
                PointF[] arrow_left = new PointF[] {
                                                    new PointF( 35, 20),
                                                    new PointF( 45, 20),
                                                    new PointF( 40, 10) };

                g.DrawPolygon(Pens.Black, arrow_left);
                g.FillPolygon(brush, arrow_left);
                //draw scale Y
                Int32[] scalarY = new Int32[2] { 0, 100 };
                // The usable Y span is the height minus the 20 px bottom margin, 10 px top, 10 px
                // arrow and 20 px more. Height 260 gives 200, so step_y = 20 and the 100% label
                // sits near y = 240 − 200 − 8 = 32.
                Int32 height_scalarY = (client_height - (20)) - (10) - (10) - (20);
                Int32 step_count_y = scalarY[1] / 10;
                Int32 step_y = height_scalarY / step_count_y;
                // The loop starts at p = 1, so no 0% label is drawn at the origin.
                for (Int32 p = 1; p <= step_count_y; p++)
                {

                    String strY = Convert.ToString(p * 10) + "%";
                    Int32 pos_y = (client_height - (20) - (p * step_y)) - (8);
                    SizeF scrStrSize;
                    // Each label is measured with a separate Graphics created from the control and
                    // disposed right away, so the text can end exactly at the axis x = 40.
                    using (Graphics gh = CreateGraphics())
                    {
                        scrStrSize = gh.MeasureString(strY, font);
                    }

                    g.DrawString(strY, font, brush, (40) - scrStrSize.Width, pos_y);
                }
                //draw output PointF graph
                for (Int32 k = 0; k < (DATAs.Length - 1); k++)
                {
                    // This maps a data point to pixels with X over 0–12 and Y over 0–100. With the
                    // sizes above, (6, 50) lands at x = 40 + 6/12·240 = 160 and y = 240 −
                    // 50/100·200 = 140.
                    Int32 a = (40) + Convert.ToInt32((DATAs[k].X / scaleX[1] * width_scalarX));//x1
                    Int32 b = client_height - (20) - Convert.ToInt32(((DATAs[k].Y / scalarY[1] * height_scalarY)));//y1

                    // k is stepped forward to read the next point and back again, so each pass
                    // draws segment k → k+1 and consecutive points form one polyline. With fewer
                    // than two points nothing is drawn.
                    k++;

                    Int32 c = (40) + Convert.ToInt32((DATAs[k].X / scaleX[1] * width_scalarX));//x2
                    Int32 d = client_height - (20) - Convert.ToInt32(((DATAs[k].Y / scalarY[1] * height_scalarY)));//y2
                    k--;
                    //DrawLine
                    g.DrawLine(pen, a, b, c, d);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The designer container created in InitializeComponent is disposed before base
                // cleanup.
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
