// Stand-in for the framework's chart assembly (System.Windows.Forms.DataVisualization) under Mono,
// whose own build throws NotImplementedException as soon as a ChartArea or Series is added.
// It holds only the members that src/ (MainForm DrawDiagramm, TranslateChart, chartResult_MouseDown,
// PdfCertificate AddChartingImage) and the main window's designer use.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Chart types; every series is drawn as a spline.</summary>
    public enum SeriesChartType { Spline }

    /// <summary>Line styles of a series.</summary>
    public enum ChartDashStyle { Solid, Dash, Dot }

    /// <summary>Orientation of an axis title; the Y title is always turned, the X title never.</summary>
    public enum TextOrientation { Horizontal, Rotated270 }

    /// <summary>What <see cref="Chart.HitTest"/> found.</summary>
    public enum ChartElementType { Nothing, LegendItem }

    /// <summary>Image format of <see cref="Chart.SaveImage"/>.</summary>
    public enum ChartImageFormat { Png }

    /// <summary>Named element of a chart; knows the chart it was added to, to repaint it.</summary>
    public abstract class ChartNamedElement
    {
        internal Chart Chart;

        protected ChartNamedElement() { }

        protected ChartNamedElement(string name) { Name = name; }

        public string Name { get; set; }

        internal void Invalidate()
        {
            if (Chart != null)
                Chart.Invalidate();
        }
    }

    /// <summary>Collection of chart elements, also reachable by name; Add and Clear repaint the chart.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart) { this.chart = chart; }

        /// <summary>The element with this name.</summary>
        public T this[string name]
        {
            get { return this.First(e => e.Name == name); }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    /// <summary>Plot area with its two axes.</summary>
    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
        }

        public Axis AxisX { get; }

        public Axis AxisY { get; }
    }

    /// <summary>An axis; Minimum and Maximum are NaN for "from the data".</summary>
    public class Axis
    {
        private readonly ChartArea area;
        private string title;

        internal Axis(ChartArea area) { this.area = area; }

        /// <summary>
        /// Repaints the chart. The other properties need not: the callers set them before the
        /// title or together with new series, which repaint.
        /// </summary>
        public string Title { get { return title; } set { title = value; area.Invalidate(); } }

        public Font TitleFont { get; set; }

        public StringAlignment TitleAlignment { get; set; }

        /// <summary>Kept only.</summary>
        public TextOrientation TextOrientation { get; set; }

        public double Maximum { get; set; } = double.NaN;

        public double Minimum { get; set; } = double.NaN;

        public Grid MajorGrid { get; } = new Grid();

        public TickMark MajorTickMark { get; } = new TickMark();

        public TickMark MinorTickMark { get; } = new TickMark();
    }

    /// <summary>Grid lines of an axis; Interval NaN or 0 uses the label step.</summary>
    public class Grid
    {
        public bool Enabled { get; set; } = true;

        public double Interval { get; set; } = double.NaN;
    }

    /// <summary>
    /// Tick marks of an axis: major ticks are drawn every Interval (NaN or 0: the label step),
    /// minor ticks never, so Enabled and LineWidth are kept only.
    /// </summary>
    public class TickMark
    {
        public bool Enabled { get; set; }

        public double Interval { get; set; } = double.NaN;

        public int LineWidth { get; set; }
    }

    /// <summary>The legend; its entries are all series.</summary>
    public class Legend : ChartNamedElement
    {
    }

    /// <summary>A legend entry as <see cref="Chart.HitTest"/> returns it; Name is the series' name.</summary>
    public class LegendItem
    {
        public string Name { get; set; }
    }

    /// <summary>Result of <see cref="Chart.HitTest"/>.</summary>
    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }

        public object Object { get; internal set; }
    }

    /// <summary>One point of a series.</summary>
    public class DataPoint
    {
        public DataPoint(double x, double y)
        {
            XValue = x;
            YValues = new[] { y };
        }

        public double XValue { get; }

        public double[] YValues { get; }
    }

    /// <summary>Points of a series; the callers fill a series before adding it to the chart.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
        }
    }

    /// <summary>A curve of the chart, drawn as a spline through its points.</summary>
    public class Series : ChartNamedElement
    {
        private Color color;

        public Series(string name) : base(name) { }

        public DataPointCollection Points { get; } = new DataPointCollection();

        /// <summary>Kept only.</summary>
        public SeriesChartType ChartType { get; set; }

        public int BorderWidth { get; set; }

        public ChartDashStyle BorderDashStyle { get; set; }

        /// <summary>Line colour; a transparent series is not drawn but keeps its legend entry. Repaints the chart.</summary>
        public Color Color { get { return color; } set { color = value; Invalidate(); } }

        /// <summary>Kept only; every series is in the legend.</summary>
        public bool IsVisibleInLegend { get; set; }

        /// <summary>Kept only; no tool tip is shown.</summary>
        public string LegendToolTip { get; set; }

        public object Tag { get; set; }
    }
}
