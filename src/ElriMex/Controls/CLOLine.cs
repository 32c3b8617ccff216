/*
 * Draws a line chart with a horizontal axis ticked from 12750 to 127500 in ten steps and a
 * vertical axis ticked from 10 to 130 in thirteen steps, then plots CLOValues as dots joined in
 * array order. The whole layout is recomputed from the current client size on every paint, so
 * nothing but the point array is kept between paints. Assigning CLOValues is what triggers a
 * repaint.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ElriMex.Controls
{
    public class CLOLine : Control
    {
        /// <summary>
        /// Starts as sixteen zero points, so before any assignment the chart draws sixteen dots
        /// stacked on the origin.
        /// </summary>
        private PointF[] _cloValues = (PointF[])System.Array.CreateInstance(typeof(PointF), 16);

        private IContainer components = null;

        public CLOLine()
        {
            InitializeComponent();
            SetControlStyle();
        }

        public CLOLine(IContainer container)
        {
            ///
            /// 必需的，用于支持 Windows.Forms 类组合设计器
            ///
            container.Add(this);

            InitializeComponent();
            SetControlStyle();
        }

        private void SetControlStyle()
        {
            // Double buffering with all painting done in WM_PAINT avoids flicker. ResizeRedraw
            // matters because every coordinate depends on the client size.
            SetStyle(
            ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.SupportsTransparentBackColor |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer,
            true);
            SetStyle(
            ControlStyles.Opaque, false);
        }

        public PointF[] CLOValues
        {
            get { return _cloValues; }
            // Stores the caller's array reference and invalidates the control. Changing elements
            // of that array in place does not repaint until Invalidate is called or the property
            // is set again.
            set
            {
                _cloValues = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawCLOLine(e);
        }

        private void DrawCLOLine(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;

            // Pixel margins: firstGap insets the origin from the left and bottom edges and the
            // right axis end from the right edge. The other three shrink the usable plot height
            // below the top arrow.
            const int firstGap = 40;
            const int rulerRightX = 10;
            const int rulerRightText = 10;
            const int rulerBottomY = 15;

            var clientHeight = ClientRectangle.Height;
            var clientWidth = ClientRectangle.Width;
            // Y grows downward in GDI+, so the origin sits firstGap above the bottom edge.
            var graphOriginPoint = new PointF(firstGap, clientHeight - firstGap);
            var outerRightPoint = new PointF(clientWidth - firstGap, graphOriginPoint.Y);

            var rightRulerArrow = new[]
            {
                outerRightPoint,
                new PointF(outerRightPoint.X - 15, outerRightPoint.Y - 8),
                new PointF(outerRightPoint.X - 15, outerRightPoint.Y + 8)
            };

            var leftRulerArrow = new[]
            {
                new PointF(graphOriginPoint.X, rulerRightX),
                new PointF(graphOriginPoint.X + 8, rulerRightX+15),
                new PointF(graphOriginPoint.X - 8, rulerRightX+15)
            };

            // The right end of the usable plot width, which also places the horizontal axis title.
            float rightValueTextOffset = outerRightPoint.X - 40;

            using (SolidBrush solidBrush = new SolidBrush(Color.Black))
            {
                using (Pen pen = new Pen(solidBrush))
                using (Font titleFont = new Font("宋体", 12.0f))
                using (Font yTickFont = new Font("宋体", 7.0f))
                using (Font measureFont = new Font("verdana", 11.0f))
                using (Font xTickFont = new Font("verdana", 6.0f))
                {
                    graphics.DrawLine(pen, graphOriginPoint.X, graphOriginPoint.Y, outerRightPoint.X, graphOriginPoint.Y);

                    graphics.DrawPolygon(pen, rightRulerArrow);
                    graphics.FillPolygon(solidBrush, rightRulerArrow);
                    graphics.DrawString("Hrs", titleFont, solidBrush,
                        new PointF(rightValueTextOffset, graphOriginPoint.Y + 3));

                    graphics.DrawLine(pen, graphOriginPoint.X, graphOriginPoint.Y, graphOriginPoint.X, rulerRightX);

                    graphics.DrawPolygon(pen, leftRulerArrow);
                    graphics.FillPolygon(solidBrush, leftRulerArrow);
                    graphics.DrawString("%", titleFont, solidBrush, new PointF(20, 5));

                    // For a 300‑pixel‑high client, the origin Y is 260 and the height is 260 − 10
                    // − 10 − 15 = 225.
                    var graphHeightPixel = graphOriginPoint.Y - rulerRightX - rulerRightText - rulerBottomY;
                    // 225 / 13 ≈ 17.31 pixels per tick. Tick 13 (value 130) lands at 260 − 225 =
                    // 35, the top of the plot area.
                    var yGraphHeightPerRowPixel = graphHeightPixel / 13;

                    for (var i = 1; i <= 13; i++)
                    {
                        graphics.DrawString(
                          (i * 10).ToString(System.Globalization.CultureInfo.InvariantCulture),
                          yTickFont,
                          solidBrush,
                          new PointF(graphOriginPoint.X - 30, graphOriginPoint.Y - i * yGraphHeightPerRowPixel - 6));
                        graphics.DrawLine(pen, graphOriginPoint.X - 3, graphOriginPoint.Y - i * yGraphHeightPerRowPixel, graphOriginPoint.X,
                                        graphOriginPoint.Y - i * yGraphHeightPerRowPixel);
                    }

                    // For a 500‑pixel‑wide client, the right end is 460 − 40 = 420, so each step
                    // is (420 − 85) / 10 = 33.5. Tick 10 sits at 40 + 335 = 375.
                    var xGraphWidthPixel = (rightValueTextOffset - 15 - 70) / 10;
                    for (var i = 1; i <= 10; i++)
                    {
                        // Each label is centred under its tick by subtracting half of its measured
                        // width.
                        var str = (i * 12750).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        SizeF sizef;
                        using (Graphics gstrLength = CreateGraphics())
                        {
                            sizef = gstrLength.MeasureString(str, measureFont);
                        }
                        graphics.DrawString(str,
                            xTickFont,
                            solidBrush,
                            new PointF(graphOriginPoint.X + i * xGraphWidthPixel - sizef.Width / 2, graphOriginPoint.Y + 3));
                        graphics.DrawLine(pen, graphOriginPoint.X + i * xGraphWidthPixel, graphOriginPoint.Y, graphOriginPoint.X + i * xGraphWidthPixel, graphOriginPoint.Y - 3);
                    }

                    // A null or empty array leaves only the axes drawn.
                    if (CLOValues != null && CLOValues.Count() > 0)
                    {
                        var xGraphAreaPixel = rightValueTextOffset - 15 - 70;
                        var yGraphAreaPixel = graphHeightPixel;
                        var cloCount = CLOValues.Count();
                        var points = new PointF[cloCount];
                        for (var i = 0; i < cloCount; i++)
                        {
                            var xValue = CLOValues[i].X;
                            var yValue = CLOValues[i].Y;
                            // Maps 0..127500 onto the same width that the ticks span. With the
                            // 500‑pixel example, X = 63750 gives 63750 / 127500 × 335 + 40 =
                            // 207.5. Values outside that range are drawn outside the axes without
                            // clamping.
                            var xValuePixel = xValue / 127500 * xGraphAreaPixel + graphOriginPoint.X;
                            // Maps 0..130 onto the tick height and subtracts because screen Y
                            // increases downward. With the 300‑pixel example, Y = 65 gives 260 −
                            // 65 / 130 × 225 = 147.5.
                            var yValuePixel = graphOriginPoint.Y - yValue / 130 * yGraphAreaPixel;
                            points[i].X = xValuePixel;
                            points[i].Y = yValuePixel;
                            graphics.DrawEllipse(pen, xValuePixel - 3, yValuePixel - 3, 6, 6);
                            graphics.FillEllipse(solidBrush, xValuePixel - 3, yValuePixel - 3, 6, 6);
                        }

                        // Joins consecutive points in array order without sorting by X. A single
                        // point produces a dot but no line.
                        for (var i = 0; i < points.Count() - 1; i++)
                            graphics.DrawLine(pen, points[i], points[i + 1]);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here. The pens, brushes and fonts are
            // disposed at the end of each paint.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
