// Stand-in for the framework's chart assembly (System.Windows.Forms.DataVisualization) under Mono,
// whose own build throws NotImplementedException as soon as a ChartArea or Series is added.
// It holds only the members that src/ (MainForm DrawDiagramm, TranslateChart, chartResult_MouseDown,
// PdfCertificate AddChartingImage) and the main window's designer use.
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
    /// Line chart control: the first chart area with its axes, every series as a spline and a
    /// legend on the right. Painting and <see cref="SaveImage"/> share <see cref="Draw"/>.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        private const float Edge = 8, TickLength = 5, SampleLength = 24, Pad = 4;

        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }

        public ChartNamedElementCollection<Series> Series { get; }

        public ChartNamedElementCollection<Legend> Legends { get; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Finds the legend entry at (x, y): a <see cref="LegendItem"/> named like its series.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            // HitTest here finds only legend entries and otherwise gives Nothing, while the
            // library's HitTest also reports data points, axes and the plot area.
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                foreach (var row in GetLayout(g).LegendRows)
                    if (row.Value.Contains(x, y))
                        return new HitTestResult { ChartElementType = ChartElementType.LegendItem, Object = new LegendItem { Name = row.Key.Name } };
                return new HitTestResult();
            }
        }

        /// <summary>Writes the chart as drawn on screen, in the control's size, to the stream as PNG.</summary>
        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            // The format argument is ignored and PNG is always written, while the library writes
            // the image format it is given.
            using (var bmp = new Bitmap(Width, Height))
            {
                using (var g = Graphics.FromImage(bmp))
                    Draw(g);
                bmp.Save(imageStream, ImageFormat.Png);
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
                    // A hidden series is transparent and keeps its colour in Tag: its entry is greyed.
                    bool hidden = s.Color.A == 0;
                    float mid = r.Top + r.Height / 2;
                    // A transparent series gets a grey entry drawn in the colour kept in Tag; the
                    // library does not read a series' Tag for its legend.
                    using (Pen pen = SeriesPen(s, hidden ? (Color)s.Tag : s.Color))
                        g.DrawLine(pen, r.Left + Pad, mid, r.Left + Pad + SampleLength, mid);
                    var format = new StringFormat { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap };
                    g.DrawString(s.Name, Font, hidden ? Brushes.Gray : Brushes.Black,
                        new RectangleF(r.Left + 2 * Pad + SampleLength, r.Top, r.Width - 2 * Pad - SampleLength, r.Height), format);
                }
            }

            // Only the first chart area is drawn, unlike the library, which draws every area in
            // ChartAreas.
            Axis ax = ChartAreas[0].AxisX, ay = ChartAreas[0].AxisY;
            RectangleF p = layout.Plot;
            AxisScale sx = layout.X, sy = layout.Y;
            Func<double, float> px = v => (float)(p.Left + (v - sx.Min) / (sx.Max - sx.Min) * p.Width);
            Func<double, float> py = v => (float)(p.Bottom - (v - sy.Min) / (sy.Max - sy.Min) * p.Height);

            // Grid lines
            if (ax.MajorGrid.Enabled)
                foreach (double v in Steps(sx, ax.MajorGrid.Interval))
                    g.DrawLine(Pens.LightGray, px(v), p.Top, px(v), p.Bottom);
            if (ay.MajorGrid.Enabled)
                foreach (double v in Steps(sy, ay.MajorGrid.Interval))
                    g.DrawLine(Pens.LightGray, p.Left, py(v), p.Right, py(v));

            // Axis lines, major tick marks and labels
            g.DrawLine(Pens.Black, p.Left, p.Bottom, p.Right, p.Bottom);
            g.DrawLine(Pens.Black, p.Left, p.Top, p.Left, p.Bottom);
            // Minor tick marks are never drawn here, even when enabled, whereas the library draws
            // them.
            foreach (double v in Steps(sx, ax.MajorTickMark.Interval))
                g.DrawLine(Pens.Black, px(v), p.Bottom, px(v), p.Bottom + TickLength);
            foreach (double v in Steps(sy, ay.MajorTickMark.Interval))
                g.DrawLine(Pens.Black, p.Left - TickLength, py(v), p.Left, py(v));
            var center = new StringFormat { Alignment = StringAlignment.Center };
            var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            foreach (double v in Steps(sx, double.NaN))
                g.DrawString(Label(v), Font, Brushes.Black, px(v), p.Bottom + TickLength + 1, center);
            foreach (double v in Steps(sy, double.NaN))
                g.DrawString(Label(v), Font, Brushes.Black, p.Left - TickLength - 1, py(v), right);

            // Axis titles: the X title below the plot, the Y title turned by 270 degrees left of it
            if (!string.IsNullOrEmpty(ax.Title))
            {
                float h = g.MeasureString(ax.Title, ax.TitleFont).Height;
                g.DrawString(ax.Title, ax.TitleFont, Brushes.Black,
                    new RectangleF(p.Left, Height - Edge - h, p.Width, h), new StringFormat { Alignment = ax.TitleAlignment });
            }
            if (!string.IsNullOrEmpty(ay.Title))
            {
                float h = g.MeasureString(ay.Title, ay.TitleFont).Height;
                GraphicsState state = g.Save();
                // The Y title is always turned and TextOrientation is ignored, while the library
                // follows TextOrientation.
                g.TranslateTransform(Edge, p.Bottom);
                g.RotateTransform(-90);
                g.DrawString(ay.Title, ay.TitleFont, Brushes.Black,
                    new RectangleF(0, 0, p.Height, h), new StringFormat { Alignment = ay.TitleAlignment });
                g.Restore(state);
            }

            // Series
            g.SetClip(RectangleF.Inflate(p, 2, 2));
            foreach (Series s in Series)
            {
                if (s.Color.A == 0 || s.Points.Count < 2)
                    continue;
                PointF[] points = s.Points.Select(d => new PointF(px(d.XValue), py(d.YValues[0]))).ToArray();
                // Every series is drawn as a spline whatever its ChartType, while the library
                // draws the chart type that is set.
                using (Pen pen = SeriesPen(s, s.Color))
                    g.DrawCurve(pen, points);
            }
            g.ResetClip();
        }

        /// <summary>Places the legend rows, the scales and the plot rectangle.</summary>
        private ChartLayout GetLayout(Graphics g)
        {
            var layout = new ChartLayout();
            float right = Width - Edge;
            if (Series.Count > 0)
            {
                float rowHeight = Font.Height + Pad;
                float textWidth = Series.Max(s => g.MeasureString(s.Name, Font).Width);
                float width = Math.Min(textWidth + SampleLength + 3 * Pad, Width / 3f);
                layout.LegendBox = new RectangleF(Width - Edge - width, Edge, width, rowHeight * Series.Count + Pad);
                // Every series gets a legend row, while the library leaves out a series whose
                // IsVisibleInLegend is false.
                for (int i = 0; i < Series.Count; i++)
                    layout.LegendRows.Add(new KeyValuePair<Series, RectangleF>(Series[i],
                        new RectangleF(layout.LegendBox.Left, Edge + Pad / 2 + i * rowHeight, width, rowHeight)));
                right = layout.LegendBox.Left - Edge;
            }

            Axis ax = ChartAreas[0].AxisX, ay = ChartAreas[0].AxisY;
            layout.X = GetScale(ax, Series.SelectMany(s => s.Points).Select(d => d.XValue).ToList());
            layout.Y = GetScale(ay, Series.SelectMany(s => s.Points).Select(d => d.YValues[0]).ToList());
            float labelHeight = g.MeasureString("0", Font).Height;
            float yLabelWidth = Steps(layout.Y, double.NaN).Select(v => g.MeasureString(Label(v), Font).Width).DefaultIfEmpty(0).Max();
            float xLabelWidth = g.MeasureString(Label(layout.X.Max), Font).Width;
            float left = Edge + yLabelWidth + TickLength + 2;
            if (!string.IsNullOrEmpty(ay.Title))
                left += g.MeasureString(ay.Title, ay.TitleFont).Height + Pad;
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

        /// <summary>Multiples of the interval (NaN or 0: the scale's step) within the scale.</summary>
        private static IEnumerable<double> Steps(AxisScale scale, double interval)
        {
            double step = double.IsNaN(interval) || interval <= 0 ? scale.Step : interval;
            for (long n = (long)Math.Ceiling(scale.Min / step - 1e-9); n * step <= scale.Max + step * 1e-9; n++)
                yield return n * step;
        }

        private static string Label(double v)
        {
            return v.ToString("G10");
        }

        private static Pen SeriesPen(Series s, Color color)
        {
            var pen = new Pen(color, s.BorderWidth);
            switch (s.BorderDashStyle)
            {
                case ChartDashStyle.Dash: pen.DashStyle = DashStyle.Dash; break;
                case ChartDashStyle.Dot: pen.DashStyle = DashStyle.Dot; break;
            }
            return pen;
        }
    }
}
