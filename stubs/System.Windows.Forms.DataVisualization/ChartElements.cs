// Stand-in for the framework's chart assembly (System.Windows.Forms.DataVisualization) under Mono,
// whose own build throws NotImplementedException as soon as a ChartArea or Series is added.
// Written from the callers in src/ (MainForm DrawDiagramm, TranslateChart, chartResult_MouseDown,
// PdfCertificate AddChartingImgae) and the main window's designer: only the members they use.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Chart types; only lines and splines are drawn.</summary>
    public enum SeriesChartType { Line = 3, Spline = 4 }

    /// <summary>Line styles of a series.</summary>
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

    /// <summary>Orientation of an axis title.</summary>
    public enum TextOrientation { Auto, Horizontal, Rotated90, Rotated270, Stacked }

    /// <summary>What <see cref="Chart.HitTest"/> found.</summary>
    public enum ChartElementType { Nothing = 0, PlottingArea = 2, DataPoint = 16, LegendArea = 18, LegendItem = 21 }

    /// <summary>Image formats of <see cref="Chart.SaveImage"/>.</summary>
    public enum ChartImageFormat { Jpeg, Png, Bmp, Tiff, Gif }

    /// <summary>Named element of a chart; changes repaint the chart it belongs to.</summary>
    public abstract class ChartNamedElement
    {
        private string name = string.Empty;

        internal Chart Chart;

        protected ChartNamedElement() { }

        protected ChartNamedElement(string name) { this.name = name; }

        public string Name
        {
            get { return name; }
            set { name = value; Invalidate(); }
        }

        internal void Invalidate()
        {
            if (Chart != null)
                Chart.Invalidate();
        }
    }

    /// <summary>Collection of chart elements, also reachable by name; every change repaints the chart.</summary>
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

        protected override void SetItem(int index, T item)
        {
            item.Chart = chart;
            base.SetItem(index, item);
            chart.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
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
        public ChartArea() : this(string.Empty) { }

        public ChartArea(string name) : base(name)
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
        private string title = string.Empty;
        private Font titleFont = new Font("Microsoft Sans Serif", 8F);
        private StringAlignment titleAlignment = StringAlignment.Center;
        private TextOrientation textOrientation;
        private double maximum = double.NaN;
        private double minimum = double.NaN;

        internal Axis(ChartArea area) { this.area = area; }

        public string Title { get { return title; } set { title = value; area.Invalidate(); } }

        public Font TitleFont { get { return titleFont; } set { titleFont = value; area.Invalidate(); } }

        public StringAlignment TitleAlignment { get { return titleAlignment; } set { titleAlignment = value; area.Invalidate(); } }

        public TextOrientation TextOrientation { get { return textOrientation; } set { textOrientation = value; area.Invalidate(); } }

        public double Maximum { get { return maximum; } set { maximum = value; area.Invalidate(); } }

        public double Minimum { get { return minimum; } set { minimum = value; area.Invalidate(); } }

        public Grid MajorGrid { get; } = new Grid();

        public TickMark MajorTickMark { get; } = new TickMark { Enabled = true };

        public TickMark MinorTickMark { get; } = new TickMark();
    }

    /// <summary>Grid lines of an axis; Interval NaN or 0 uses the label step.</summary>
    public class Grid
    {
        public bool Enabled { get; set; } = true;

        public double Interval { get; set; } = double.NaN;
    }

    /// <summary>Tick marks of an axis; Interval NaN or 0 uses the label step (a fifth of it for minor ticks).</summary>
    public class TickMark
    {
        public bool Enabled { get; set; }

        public double Interval { get; set; } = double.NaN;

        public int LineWidth { get; set; } = 1;
    }

    /// <summary>The legend; its entries are the series shown in the legend.</summary>
    public class Legend : ChartNamedElement
    {
        public Legend() { }

        public Legend(string name) : base(name) { }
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

        public double XValue { get; set; }

        public double[] YValues { get; set; }
    }

    /// <summary>Points of a series.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series) { this.series = series; }

        /// <summary>Adds a point and returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            series.Invalidate();
            return Count - 1;
        }
    }

    /// <summary>A curve of the chart, drawn as a line through its points.</summary>
    public class Series : ChartNamedElement
    {
        private SeriesChartType chartType = SeriesChartType.Line;
        private int borderWidth = 1;
        private ChartDashStyle borderDashStyle = ChartDashStyle.Solid;
        private Color color = Color.Empty;
        private bool isVisibleInLegend = true;

        public Series() : this(string.Empty) { }

        public Series(string name) : base(name)
        {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; }

        public SeriesChartType ChartType { get { return chartType; } set { chartType = value; Invalidate(); } }

        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Invalidate(); } }

        public ChartDashStyle BorderDashStyle { get { return borderDashStyle; } set { borderDashStyle = value; Invalidate(); } }

        /// <summary>Line colour; a transparent series is not drawn but keeps its legend entry.</summary>
        public Color Color { get { return color; } set { color = value; Invalidate(); } }

        public bool IsVisibleInLegend { get { return isVisibleInLegend; } set { isVisibleInLegend = value; Invalidate(); } }

        /// <summary>Kept only; no tool tip is shown.</summary>
        public string LegendToolTip { get; set; } = string.Empty;

        public object Tag { get; set; }
    }
}
