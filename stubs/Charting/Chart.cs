// Stand-in for the chart control of .NET Framework (System.Windows.Forms.DataVisualization.Charting).
// Under Mono that assembly is an empty shell and no package serves it, so this file replaces it on
// builds outside Windows (see src/FLAT.csproj). It holds only the types and members that FLAT calls,
// keeps every value that is set, and paints a plain picture of titles, axes, series and legend.
// It is not a rebuild of the chart control: label keywords such as #VALY{N1} are not expanded.
namespace System.Windows.Forms.DataVisualization.Charting
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;

    public enum ChartImageAlignmentStyle { TopLeft, BottomLeft }
    public enum ChartImageWrapMode { Tile, Unscaled }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum ChartDashStyle { NotSet, Solid }
    public enum LegendCellColumnType { Text, SeriesSymbol }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LegendSeparatorStyle { None, Line }
    public enum LegendStyle { Column, Row, Table }
    public enum SeriesChartType { Line, Bar, Column }

    public abstract class ChartNamedElement {
        public string Name { get; set; }
    }

    // Any change to a collection of drawn elements repaints the charts, as the real control
    // redraws itself when its data changes.
    public abstract class ChartElementCollection<T> : Collection<T> {
        protected override void InsertItem(int index, T item) {
            base.InsertItem(index, item);
            Chart.OnElementChanged();
        }

        protected override void SetItem(int index, T item) {
            base.SetItem(index, item);
            Chart.OnElementChanged();
        }

        protected override void RemoveItem(int index) {
            base.RemoveItem(index);
            Chart.OnElementChanged();
        }

        protected override void ClearItems() {
            base.ClearItems();
            Chart.OnElementChanged();
        }
    }

    public class ChartNamedElementCollection<T> : ChartElementCollection<T> where T : ChartNamedElement {
        public T this[string name] {
            get {
                T item = this.FirstOrDefault(e => e.Name == name);
                if(item == null)
                    throw new ArgumentException(string.Format("A chart element with the name '{0}' could not be found.", name));
                return item;
            }
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> { }
    public class LegendCollection : ChartNamedElementCollection<Legend> { }
    public class LegendCellColumnCollection : ChartNamedElementCollection<LegendCellColumn> { }
    public class TitleCollection : ChartNamedElementCollection<Title> { }

    public class SeriesCollection : ChartNamedElementCollection<Series> {
        // A series added without a name gets the next free "SeriesN", as the real control names it.
        protected override void InsertItem(int index, Series item) {
            for(int i = 1; string.IsNullOrEmpty(item.Name); i++) {
                if(!this.Any(e => e.Name == "Series" + i))
                    item.Name = "Series" + i;
            }
            base.InsertItem(index, item);
        }
    }

    public class Grid {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class TickMark : Grid { }

    public class LabelStyle {
        public string Format { get; set; } = "";
        public Color ForeColor { get; set; } = Color.Black;
        public double IntervalOffset { get; set; }
    }

    public class Axis {
        // NaN means automatic: the limit is taken from the data when the chart is drawn.
        private double minimum = double.NaN;
        private double maximum = double.NaN;

        public double Minimum {
            get { return this.minimum; }
            set { this.minimum = value; Chart.OnElementChanged(); }
        }

        public double Maximum {
            get { return this.maximum; }
            set { this.maximum = value; Chart.OnElementChanged(); }
        }

        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color TitleForeColor { get; set; } = Color.Black;
        public Color LineColor { get; set; } = Color.Black;
        /// <summary>
        /// This is kept but never read; the stub always splits an axis into five steps, while the
        /// real control chooses the interval itself.
        /// </summary>
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Grid MajorGrid { get; set; } = new Grid();
        public TickMark MajorTickMark { get; set; } = new TickMark();
    }

    public class ChartArea : ChartNamedElement {
        public Axis AxisX { get; set; } = new Axis();
        public Axis AxisY { get; set; } = new Axis();
        /// <summary>
        /// The stub never paints this colour; the real control fills the area's background with it.
        /// </summary>
        public Color BackColor { get; set; } = Color.Empty;
    }

    public class LegendCellColumn : ChartNamedElement {
        public LegendCellColumnType ColumnType { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public StringAlignment HeaderAlignment { get; set; }
        public Color HeaderForeColor { get; set; } = Color.Black;
        public string HeaderText { get; set; } = "";
        public string Text { get; set; } = "";
        public Size SeriesSymbolSize { get; set; } = new Size(200, 70);
    }

    public class Legend : ChartNamedElement {
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Black;
        public Color BorderColor { get; set; } = Color.Empty;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public LegendCellColumnCollection CellColumns { get; } = new LegendCellColumnCollection();
        public string DockedToChartArea { get; set; } = "NotSet";
        public Docking Docking { get; set; } = Docking.Right;
        public LegendSeparatorStyle HeaderSeparator { get; set; }
        public Color HeaderSeparatorColor { get; set; } = Color.Black;
        public bool IsDockedInsideChartArea { get; set; } = true;
        public LegendStyle LegendStyle { get; set; } = LegendStyle.Table;
        public float MaximumAutoSize { get; set; } = 50F;
        public int TextWrapThreshold { get; set; } = 25;
    }

    public class Title : ChartNamedElement {
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color ForeColor { get; set; } = Color.Black;
        public string DockedToChartArea { get; set; } = "NotSet";
        public bool IsDockedInsideChartArea { get; set; } = true;
        public int DockingOffset { get; set; }
    }

    public class DataPoint {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        // Empty means the series colour.
        public Color Color { get; set; } = Color.Empty;
        public string AxisLabel { get; set; } = "";
    }

    public class DataPointCollection : ChartElementCollection<DataPoint> {
        public int AddXY(double xValue, double yValue) {
            this.Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
            return this.Count - 1;
        }
    }

    public class Series : ChartNamedElement {
        public Series() { }
        public Series(string name) { this.Name = name; }

        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Color Color { get; set; } = Color.Empty;
        public string LegendText { get; set; } = "";
        /// <summary>
        /// The label is kept but never drawn in this stub, while the real control draws it at each
        /// point.
        /// </summary>
        public string Label { get; set; } = "";
        public string ChartArea { get; set; } = "";
        /// <summary>
        /// This is kept but never read here; the real control applies its settings, such as
        /// PointWidth, whereas bars here are always 0.8 wide.
        /// </summary>
        public string CustomProperties { get; set; } = "";
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public bool IsVisibleInLegend { get; set; } = true;
        public Color LabelForeColor { get; set; } = Color.Black;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public partial class Chart : Control, ISupportInitialize {
        public Chart() {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.BackColor = Color.White;
            ElementChanged += this.Chart_ElementChanged;
        }

        // Raised by the collections and axis limits above. Every chart repaints, which is cheap
        // with the few chart windows FLAT opens.
        private static event EventHandler ElementChanged;

        internal static void OnElementChanged() {
            ElementChanged?.Invoke(null, EventArgs.Empty);
        }

        private void Chart_ElementChanged(object sender, EventArgs e) {
            if(this.IsHandleCreated)
                this.Invalidate();
        }

        protected override void Dispose(bool disposing) {
            if(disposing)
                ElementChanged -= this.Chart_ElementChanged;
            base.Dispose(disposing);
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
        public ChartImageWrapMode BackImageWrapMode { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        // Draws the same picture as the window into a bitmap of the chart's size.
        public void SaveImage(string fileName, ImageFormat format) {
            using(Bitmap bitmap = new Bitmap(Math.Max(1, this.Width), Math.Max(1, this.Height))) {
                using(Graphics g = Graphics.FromImage(bitmap)) {
                    this.Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                bitmap.Save(fileName, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            this.Draw(e.Graphics, this.ClientRectangle);
            base.OnPaint(e);
        }

        private static readonly Color[] Palette = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod, Color.MediumOrchid };

        private Color SeriesColor(Series s) {
            return s.Color.IsEmpty ? Palette[this.Series.IndexOf(s) % Palette.Length] : s.Color;
        }

        private void Draw(Graphics g, Rectangle bounds) {
            g.Clear(this.BackColor.A == 0 ? Color.White : this.BackColor);
            Rectangle area = Rectangle.Inflate(bounds, -10, -5);

            // Titles are stacked at the top, each centred.
            foreach(Title title in this.Titles.Where(t => t.Text.Length > 0)) {
                SizeF size = g.MeasureString(title.Text, title.Font, area.Width);
                using(Brush brush = new SolidBrush(title.ForeColor))
                using(StringFormat format = new StringFormat { Alignment = StringAlignment.Center }) {
                    g.DrawString(title.Text, title.Font, brush, new RectangleF(area.X, area.Y, area.Width, size.Height), format);
                }
                area.Y += (int)size.Height;
                area.Height -= (int)size.Height;
            }

            // One legend line per series, in its colour, at the bottom.
            Series[] inLegend = this.Legends.Count == 0 ? new Series[0] : this.Series.Where(s => s.IsVisibleInLegend).ToArray();
            if(inLegend.Length > 0) {
                int lineHeight = this.Font.Height + 2;
                int top = area.Bottom - lineHeight * inLegend.Length;
                using(Brush textBrush = new SolidBrush(this.Legends[0].ForeColor)) {
                    for(int i = 0; i < inLegend.Length; i++) {
                        int y = top + i * lineHeight;
                        using(Pen pen = new Pen(this.SeriesColor(inLegend[i]), 3)) {
                            g.DrawLine(pen, area.X + 5, y + lineHeight / 2, area.X + 35, y + lineHeight / 2);
                        }
                        g.DrawString(inLegend[i].LegendText.Length > 0 ? inLegend[i].LegendText : inLegend[i].Name, this.Font, textBrush, area.X + 40, y);
                    }
                }
                area.Height -= lineHeight * inLegend.Length + 5;
            }

            // Only the first chart area is drawn in this stub; the real control draws every area.
            if(this.ChartAreas.Count > 0 && area.Width > 80 && area.Height > 60)
                this.DrawArea(g, this.ChartAreas[0], area);
        }

        // Bar series lie horizontally (the X axis runs up the left side); Line and Column stand upright.
        private void DrawArea(Graphics g, ChartArea chartArea, Rectangle area) {
            Series[] series = this.Series.Where(s => s.ChartArea == "" || s.ChartArea == chartArea.Name).ToArray();
            Series[] bars = series.Where(s => s.ChartType != SeriesChartType.Line).ToArray();
            bool horizontal = bars.Any(s => s.ChartType == SeriesChartType.Bar);
            DataPoint[] points = series.SelectMany(s => s.Points).ToArray();

            double xMin = Limit(chartArea.AxisX.Minimum, points.Select(p => p.XValue), bars.Length > 0 ? -0.5 : 0, false);
            double xMax = Limit(chartArea.AxisX.Maximum, points.Select(p => p.XValue), bars.Length > 0 ? 0.5 : 0, true);
            double yMin = Limit(chartArea.AxisY.Minimum, points.Select(p => p.YValues[0]).Concat(bars.Length > 0 ? new[] { 0.0 } : new double[0]), 0, false);
            double yMax = Limit(chartArea.AxisY.Maximum, points.Select(p => p.YValues[0]), 0, true);
            if(xMax <= xMin) xMax = xMin + 1;
            if(yMax <= yMin) yMax = yMin + 1;

            // Room for the axis titles and labels.
            Axis vertical = horizontal ? chartArea.AxisX : chartArea.AxisY;
            Axis flat = horizontal ? chartArea.AxisY : chartArea.AxisX;
            Rectangle plot = Rectangle.FromLTRB(area.Left + 25 + (horizontal ? 80 : 45), area.Top + 5, area.Right - 10, area.Bottom - 40);
            if(plot.Width < 10 || plot.Height < 10)
                return;
            using(Brush brush = new SolidBrush(vertical.TitleForeColor))
            using(StringFormat format = new StringFormat { Alignment = StringAlignment.Center }) {
                g.TranslateTransform(area.Left, plot.Top + plot.Height / 2);
                g.RotateTransform(-90);
                g.DrawString(vertical.Title, vertical.TitleFont, brush, new RectangleF(-plot.Height / 2, 0, plot.Height, 25), format);
                g.ResetTransform();
            }
            using(Brush brush = new SolidBrush(flat.TitleForeColor))
            using(StringFormat format = new StringFormat { Alignment = StringAlignment.Center }) {
                g.DrawString(flat.Title, flat.TitleFont, brush, new RectangleF(plot.Left, plot.Bottom + 18, plot.Width, 22), format);
            }

            Func<double, double, PointF> map = (x, y) => {
                float fx = (float)((x - xMin) / (xMax - xMin));
                float fy = (float)((y - yMin) / (yMax - yMin));
                return horizontal
                    ? new PointF(plot.Left + fy * plot.Width, plot.Bottom - fx * plot.Height)
                    : new PointF(plot.Left + fx * plot.Width, plot.Bottom - fy * plot.Height);
            };

            // Value axis: five grid lines with their values.
            using(Pen grid = new Pen(chartArea.AxisY.MajorGrid.LineColor))
            using(Brush labelBrush = new SolidBrush(chartArea.AxisY.LabelStyle.ForeColor)) {
                for(int i = 0; i <= 5; i++) {
                    double y = yMin + (yMax - yMin) * i / 5;
                    PointF a = map(xMin, y), b = map(xMax, y);
                    if(chartArea.AxisY.MajorGrid.Enabled)
                        g.DrawLine(grid, a, b);
                    string text = y.ToString(chartArea.AxisY.LabelStyle.Format.Length > 0 ? chartArea.AxisY.LabelStyle.Format : "G4");
                    g.DrawString(text, this.Font, labelBrush, horizontal ? new PointF(a.X - 10, a.Y + 3) : new PointF(a.X - 45, a.Y - 7));
                }
            }

            // Category axis: the points' labels where there are any, else five values.
            using(Brush labelBrush = new SolidBrush(chartArea.AxisX.LabelStyle.ForeColor)) {
                DataPoint[] labelled = points.Where(p => p.AxisLabel.Length > 0).ToArray();
                if(labelled.Length > 0) {
                    foreach(DataPoint p in labelled) {
                        PointF a = map(p.XValue, yMin);
                        g.DrawString(p.AxisLabel, this.Font, labelBrush, horizontal ? new PointF(plot.Left - 80, a.Y - 7) : new PointF(a.X - 20, a.Y + 3));
                    }
                }
                else {
                    for(int i = 0; i <= 5; i++) {
                        double x = xMin + (xMax - xMin) * i / 5;
                        PointF a = map(x, yMin);
                        string text = x.ToString(chartArea.AxisX.LabelStyle.Format.Length > 0 ? chartArea.AxisX.LabelStyle.Format : "G4");
                        g.DrawString(text, this.Font, labelBrush, horizontal ? new PointF(a.X - 45, a.Y - 7) : new PointF(a.X - 10, a.Y + 3));
                    }
                }
            }

            using(Pen pen = new Pen(chartArea.AxisX.LineColor))
                g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
            using(Pen pen = new Pen(chartArea.AxisY.LineColor))
                g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            Region clip = g.Clip;
            g.SetClip(plot);
            for(int b = 0; b < bars.Length; b++) {
                // Several bar series stand side by side within each category.
                double width = 0.8 / bars.Length;
                foreach(DataPoint p in bars[b].Points) {
                    double x0 = p.XValue - 0.4 + b * width;
                    PointF a = map(x0, Math.Max(yMin, 0)), c = map(x0 + width, p.YValues[0]);
                    RectangleF rect = RectangleF.FromLTRB(Math.Min(a.X, c.X), Math.Min(a.Y, c.Y), Math.Max(a.X, c.X), Math.Max(a.Y, c.Y));
                    using(Brush brush = new SolidBrush(p.Color.IsEmpty ? this.SeriesColor(bars[b]) : p.Color))
                        g.FillRectangle(brush, rect);
                }
            }
            foreach(Series s in series.Where(s => s.ChartType == SeriesChartType.Line && s.Points.Count > 1)) {
                using(Pen pen = new Pen(this.SeriesColor(s)))
                    g.DrawLines(pen, s.Points.Select(p => map(p.XValue, p.YValues[0])).ToArray());
            }
            g.Clip = clip;
        }

        // A set limit wins; NaN takes the data's lowest or highest value, widened by margin.
        private static double Limit(double set, System.Collections.Generic.IEnumerable<double> values, double margin, bool highest) {
            if(!double.IsNaN(set))
                return set;
            double[] all = values.ToArray();
            if(all.Length == 0)
                return highest ? 1 : 0;
            return (highest ? all.Max() : all.Min()) + margin;
        }
    }
}
