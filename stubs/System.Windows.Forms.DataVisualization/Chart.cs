// Stand-in for the framework's chart assembly (System.Windows.Forms.DataVisualization) under Mono,
// whose own build throws NotImplementedException as soon as a ChartArea or Series is added.
// Written from the callers in src/ (MainForm DrawDiagramm, TranslateChart, chartResult_MouseDown,
// PdfCertificate AddChartingImgae) and the main window's designer: only the members they use.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Line chart control: the first chart area with its axes, every series as a line and a
    /// legend on the right. Painting and <see cref="SaveImage"/> share <see cref="Draw"/>.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        private const float Edge = 8, TickLength = 5, SampleLength = 24, Pad = 4;

        // Colours of series whose Color is not set.
        private static readonly Color[] Palette =
        {
            Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10),
            Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191)
        };

        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }

        public ChartNamedElementCollection<Series> Series { get; }

        public ChartNamedElementCollection<Legend> Legends { get; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Finds the legend entry (a <see cref="LegendItem"/> named like its series), the legend or the plot area at (x, y).</summary>
        public HitTestResult HitTest(int x, int y)
        {
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                ChartLayout layout = GetLayout(g);
                var result = new HitTestResult();
                foreach (var row in layout.LegendRows)
                    if (row.Value.Contains(x, y))
                    {
                        result.ChartElementType = ChartElementType.LegendItem;
                        result.Object = new LegendItem { Name = row.Key.Name };
                        return result;
                    }
                if (layout.LegendBox.Contains(x, y))
                    result.ChartElementType = ChartElementType.LegendArea;
                else if (ChartAreas.Count > 0 && layout.Plot.Contains(x, y))
                    result.ChartElementType = ChartElementType.PlottingArea;
                return result;
            }
        }

        /// <summary>Writes the chart as drawn on screen, in the control's size, to the stream.</summary>
        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            using (var bmp = new Bitmap(Width, Height))
            {
                using (var g = Graphics.FromImage(bmp))
                    Draw(g);
                ImageFormat[] formats = { ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Bmp, ImageFormat.Tiff, ImageFormat.Gif };
                bmp.Save(imageStream, formats[(int)format]);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        private sealed class AxisScale
        {
            public double Min, Max, Step;
        }

        private sealed class ChartLayout
        {
            public AxisScale X, Y;
            public RectangleF Plot, LegendBox;
            public List<KeyValuePair<Series, RectangleF>> LegendRows = new List<KeyValuePair<Series, RectangleF>>();
        }

        /// <summary>Draws the whole chart into a Graphics of the control's size.</summary>
        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            ChartLayout layout = GetLayout(g);

            if (layout.LegendRows.Count > 0)
            {
                g.DrawRectangle(Pens.LightGray, layout.LegendBox.X, layout.LegendBox.Y, layout.LegendBox.Width, layout.LegendBox.Height);
                foreach (var row in layout.LegendRows)
                {
                    Series s = row.Key;
                    RectangleF r = row.Value;
                    bool hidden = SeriesColor(s).A == 0;
                    Color sample = hidden ? (s.Tag is Color ? (Color)s.Tag : Color.Gray) : SeriesColor(s);
                    float mid = r.Top + r.Height / 2;
                    using (Pen pen = SeriesPen(s, sample, Math.Min(s.BorderWidth, 3)))
                        g.DrawLine(pen, r.Left + Pad, mid, r.Left + Pad + SampleLength, mid);
                    var format = new StringFormat { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap };
                    g.DrawString(s.Name, Font, hidden ? Brushes.Gray : Brushes.Black,
                        new RectangleF(r.Left + 2 * Pad + SampleLength, r.Top, r.Width - 2 * Pad - SampleLength, r.Height), format);
                }
            }

            if (ChartAreas.Count == 0)
                return;
            Axis ax = ChartAreas[0].AxisX, ay = ChartAreas[0].AxisY;
            RectangleF p = layout.Plot;
            AxisScale sx = layout.X, sy = layout.Y;
            Func<double, float> px = v => (float)(p.Left + (v - sx.Min) / (sx.Max - sx.Min) * p.Width);
            Func<double, float> py = v => (float)(p.Bottom - (v - sy.Min) / (sy.Max - sy.Min) * p.Height);

            // Grid lines
            if (ax.MajorGrid.Enabled)
                foreach (double v in Steps(sx, ax.MajorGrid.Interval, 1))
                    g.DrawLine(Pens.LightGray, px(v), p.Top, px(v), p.Bottom);
            if (ay.MajorGrid.Enabled)
                foreach (double v in Steps(sy, ay.MajorGrid.Interval, 1))
                    g.DrawLine(Pens.LightGray, p.Left, py(v), p.Right, py(v));

            // Axis lines, tick marks and labels
            g.DrawLine(Pens.Black, p.Left, p.Bottom, p.Right, p.Bottom);
            g.DrawLine(Pens.Black, p.Left, p.Top, p.Left, p.Bottom);
            DrawTicks(g, ax.MajorTickMark, sx, 1, TickLength, v => new PointF(px(v), p.Bottom), true);
            DrawTicks(g, ax.MinorTickMark, sx, 5, TickLength / 2, v => new PointF(px(v), p.Bottom), true);
            DrawTicks(g, ay.MajorTickMark, sy, 1, TickLength, v => new PointF(p.Left, py(v)), false);
            DrawTicks(g, ay.MinorTickMark, sy, 5, TickLength / 2, v => new PointF(p.Left, py(v)), false);
            var center = new StringFormat { Alignment = StringAlignment.Center };
            var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            foreach (double v in Steps(sx, double.NaN, 1))
                g.DrawString(Label(v), Font, Brushes.Black, px(v), p.Bottom + TickLength + 1, center);
            foreach (double v in Steps(sy, double.NaN, 1))
                g.DrawString(Label(v), Font, Brushes.Black, p.Left - TickLength - 1, py(v), right);

            // Axis titles
            if (!string.IsNullOrEmpty(ax.Title))
            {
                float h = g.MeasureString(ax.Title, ax.TitleFont).Height;
                g.DrawString(ax.Title, ax.TitleFont, Brushes.Black,
                    new RectangleF(p.Left, Height - Edge - h, p.Width, h), new StringFormat { Alignment = ax.TitleAlignment });
            }
            if (!string.IsNullOrEmpty(ay.Title))
            {
                SizeF size = g.MeasureString(ay.Title, ay.TitleFont);
                var format = new StringFormat { Alignment = ay.TitleAlignment };
                GraphicsState state = g.Save();
                if (ay.TextOrientation == TextOrientation.Rotated90)
                {
                    g.TranslateTransform(Edge + size.Height, p.Top);
                    g.RotateTransform(90);
                }
                else if (IsRotated(ay))
                {
                    g.TranslateTransform(Edge, p.Bottom);
                    g.RotateTransform(-90);
                }
                else
                {
                    g.TranslateTransform(Edge, p.Top + (p.Height - size.Height) / 2);
                }
                g.DrawString(ay.Title, ay.TitleFont, Brushes.Black,
                    IsRotated(ay) ? new RectangleF(0, 0, p.Height, size.Height) : new RectangleF(0, 0, size.Width, size.Height), format);
                g.Restore(state);
            }

            // Series
            g.SetClip(RectangleF.Inflate(p, 2, 2));
            foreach (Series s in Series)
            {
                Color color = SeriesColor(s);
                if (color.A == 0 || s.Points.Count < 2)
                    continue;
                PointF[] points = s.Points.Select(d => new PointF(px(d.XValue), py(d.YValues[0]))).ToArray();
                using (Pen pen = SeriesPen(s, color, s.BorderWidth))
                {
                    if (s.ChartType == SeriesChartType.Spline)
                        g.DrawCurve(pen, points);
                    else
                        g.DrawLines(pen, points);
                }
            }
            g.ResetClip();
        }

        private void DrawTicks(Graphics g, TickMark tick, AxisScale scale, int divide, float length, Func<double, PointF> at, bool xAxis)
        {
            if (!tick.Enabled || tick.LineWidth <= 0)
                return;
            using (var pen = new Pen(Color.Black, tick.LineWidth))
                foreach (double v in Steps(scale, tick.Interval, divide))
                {
                    PointF pt = at(v);
                    if (xAxis)
                        g.DrawLine(pen, pt.X, pt.Y, pt.X, pt.Y + length);
                    else
                        g.DrawLine(pen, pt.X - length, pt.Y, pt.X, pt.Y);
                }
        }

        /// <summary>Places the legend rows, the scales and the plot rectangle.</summary>
        private ChartLayout GetLayout(Graphics g)
        {
            var layout = new ChartLayout();
            float right = Width - Edge;
            List<Series> inLegend = Series.Where(s => s.IsVisibleInLegend).ToList();
            if (Legends.Count > 0 && inLegend.Count > 0)
            {
                float rowHeight = Font.Height + Pad;
                float textWidth = inLegend.Max(s => g.MeasureString(s.Name, Font).Width);
                float width = Math.Min(textWidth + SampleLength + 3 * Pad, Width / 3f);
                layout.LegendBox = new RectangleF(Width - Edge - width, Edge, width, rowHeight * inLegend.Count + Pad);
                for (int i = 0; i < inLegend.Count; i++)
                    layout.LegendRows.Add(new KeyValuePair<Series, RectangleF>(inLegend[i],
                        new RectangleF(layout.LegendBox.Left, Edge + Pad / 2 + i * rowHeight, width, rowHeight)));
                right = layout.LegendBox.Left - Edge;
            }
            if (ChartAreas.Count == 0)
                return layout;

            Axis ax = ChartAreas[0].AxisX, ay = ChartAreas[0].AxisY;
            layout.X = GetScale(ax, Series.SelectMany(s => s.Points).Select(d => d.XValue).ToList());
            layout.Y = GetScale(ay, Series.SelectMany(s => s.Points).Select(d => d.YValues[0]).ToList());
            float labelHeight = g.MeasureString("0", Font).Height;
            float yLabelWidth = Steps(layout.Y, double.NaN, 1).Select(v => g.MeasureString(Label(v), Font).Width).DefaultIfEmpty(0).Max();
            float xLabelWidth = g.MeasureString(Label(layout.X.Max), Font).Width;
            float left = Edge + yLabelWidth + TickLength + 2;
            if (!string.IsNullOrEmpty(ay.Title))
            {
                SizeF size = g.MeasureString(ay.Title, ay.TitleFont);
                left += (IsRotated(ay) ? size.Height : size.Width) + Pad;
            }
            float bottom = Height - Edge - labelHeight - TickLength - 1;
            if (!string.IsNullOrEmpty(ax.Title))
                bottom -= g.MeasureString(ax.Title, ax.TitleFont).Height + Pad;
            float top = Edge + labelHeight / 2;
            right -= xLabelWidth / 2;
            layout.Plot = new RectangleF(left, top, Math.Max(right - left, 1), Math.Max(bottom - top, 1));
            return layout;
        }

        /// <summary>Axis range (Minimum/Maximum, or from the data rounded to the step) and a round label step.</summary>
        private static AxisScale GetScale(Axis axis, List<double> values)
        {
            double lo = double.IsNaN(axis.Minimum) ? (values.Count > 0 ? Math.Min(values.Min(), 0) : 0) : axis.Minimum;
            double hi = double.IsNaN(axis.Maximum) ? (values.Count > 0 ? values.Max() : 1) : axis.Maximum;
            if (hi <= lo)
                hi = lo + 1;
            double raw = (hi - lo) / 8;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double m = raw / magnitude;
            double step = (m < 1.5 ? 1 : m < 3 ? 2 : m < 7 ? 5 : 10) * magnitude;
            if (double.IsNaN(axis.Minimum))
                lo = Math.Floor(lo / step) * step;
            if (double.IsNaN(axis.Maximum))
                hi = Math.Ceiling(hi / step) * step;
            return new AxisScale { Min = lo, Max = hi, Step = step };
        }

        /// <summary>Multiples of the interval (NaN or 0: the scale's step divided by divide) within the scale.</summary>
        private static IEnumerable<double> Steps(AxisScale scale, double interval, int divide)
        {
            double step = double.IsNaN(interval) || interval <= 0 ? scale.Step / divide : interval;
            for (long n = (long)Math.Ceiling(scale.Min / step - 1e-9); n * step <= scale.Max + step * 1e-9; n++)
                yield return n * step;
        }

        private static string Label(double v)
        {
            return v.ToString("G10");
        }

        private static bool IsRotated(Axis axis)
        {
            return axis.TextOrientation == TextOrientation.Auto || axis.TextOrientation == TextOrientation.Rotated270
                || axis.TextOrientation == TextOrientation.Rotated90;
        }

        private Color SeriesColor(Series s)
        {
            return s.Color.IsEmpty ? Palette[Series.IndexOf(s) % Palette.Length] : s.Color;
        }

        private static Pen SeriesPen(Series s, Color color, int width)
        {
            var pen = new Pen(color, width);
            switch (s.BorderDashStyle)
            {
                case ChartDashStyle.Dash: pen.DashStyle = DashStyle.Dash; break;
                case ChartDashStyle.DashDot: pen.DashStyle = DashStyle.DashDot; break;
                case ChartDashStyle.DashDotDot: pen.DashStyle = DashStyle.DashDotDot; break;
                case ChartDashStyle.Dot: pen.DashStyle = DashStyle.Dot; break;
            }
            return pen;
        }
    }
}
