// Stands in for LiveCharts.WinForms 0.9 (AngularGauge, CartesianChart): WinForms controls that
// keep what they are given and paint it plainly with GDI+ instead of hosting WPF charts.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LiveCharts.Wpf;

namespace LiveCharts.WinForms
{
    /// <summary>
    /// A half-ring gauge: its sections as coloured bands from FromValue to ToValue, its Value as
    /// text in the middle, in Base's foreground colour, weight and size.
    /// </summary>
    public class AngularGauge : Control
    {
        private double value;

        public AngularGauge()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.FromArgb(64, 64, 64);
        }

        public double Value { get { return value; } set { this.value = value; Invalidate(); } }
        public double FromValue { get; set; }
        public double ToValue { get; set; } = 100;
        public double SectionsInnerRadius { get; set; }
        /// <summary>
        /// Stored but never painted, unlike LiveCharts, which colours the gauge's ticks with it.
        /// </summary>
        public System.Windows.Media.Brush TicksForeground { get; set; }
        public List<AngularSection> Sections { get; } = new List<AngularSection>();
        public System.Windows.Controls.UserControl Base { get; } = new System.Windows.Controls.UserControl();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            int d = Math.Min(Width - 2, 2 * (Height - 2));
            if (d <= 0) return;
            var ring = new Rectangle((Width - d) / 2, 1, d, d);
            double span = ToValue - FromValue;
            foreach (var s in Sections)
            {
                if (span == 0) break;
                using (var b = new SolidBrush(s.Fill?.ToDrawingColor() ?? Color.Gray))
                    g.FillPie(b, ring, 180f + (float)((s.FromValue - FromValue) / span * 180), (float)((s.ToValue - s.FromValue) / span * 180));
            }
            int hole = (int)(d * SectionsInnerRadius);
            using (var b = new SolidBrush(BackColor))
                g.FillEllipse(b, ring.X + (d - hole) / 2, ring.Y + (d - hole) / 2, hole, hole);
            var style = Base.FontWeight.Weight >= 600 ? FontStyle.Bold : FontStyle.Regular;
            // Value appears only as text; this stub draws no needle or ticks, unlike LiveCharts,
            // whose needle points at Value.
            using (var font = new Font(Font.FontFamily, (float)Math.Max(Base.FontSize, 1), style))
            using (var b = new SolidBrush(Base.Foreground?.ToDrawingColor() ?? ForeColor))
                g.DrawString(Value.ToString("0.##"), font, b, new RectangleF(0, ring.Y + d / 2f - font.Height, Width, font.Height), new StringFormat { Alignment = StringAlignment.Center });
        }
    }

    /// <summary>
    /// A line chart: each series as a line (LineSmoothness as curve tension), the first X axis'
    /// labels under it, the axis titles and a legend of the series titles where LegendLocation says.
    /// </summary>
    public class CartesianChart : Control
    {
        private static readonly Color[] palette = { Color.RoyalBlue, Color.Crimson, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Teal, Color.Goldenrod, Color.SlateGray };
        private SeriesCollection series;

        public CartesianChart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public List<Axis> AxisX { get; } = new List<Axis>();
        public List<Axis> AxisY { get; } = new List<Axis>();
        public LegendLocation LegendLocation { get; set; }
        public SeriesCollection Series { get { return series; } set { series = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var all = (Series ?? new SeriesCollection()).Select(s => s.Values?.Cast<object>().Select(Convert.ToDouble).ToList() ?? new List<double>()).ToList();
            // Only Right gets a legend here; LiveCharts also places one at Top, Bottom or Left.
            int legend = LegendLocation == LegendLocation.Right && all.Count > 0 ? 150 : 0;
            var plot = new Rectangle(50, 10, Width - 60 - legend, Height - 40);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            g.DrawRectangle(Pens.Gray, plot);
            using (var b = new SolidBrush(ForeColor))
            {
                if (AxisY.Count > 0) g.DrawString(AxisY[0].Title, Font, b, 0, plot.Top);
                // The X labels show only as first .. last after the axis title, unlike LiveCharts,
                // which writes each label along the axis.
                if (AxisX.Count > 0) g.DrawString(AxisX[0].Title + (AxisX[0].Labels?.Count > 0 ? ": " + AxisX[0].Labels[0] + " .. " + AxisX[0].Labels.Last() : ""), Font, b, plot.Left, plot.Bottom + 5);
            }
            double max = all.SelectMany(v => v).DefaultIfEmpty(0).Max();
            if (max <= 0) max = 1;
            for (int i = 0; i < all.Count; i++)
            {
                var color = palette[i % palette.Length];
                var points = all[i].Select((v, x) => new PointF(plot.Left + (all[i].Count == 1 ? plot.Width / 2f : x * plot.Width / (float)(all[i].Count - 1)), plot.Bottom - (float)(v / max * plot.Height))).ToArray();
                using (var pen = new Pen(color, 2))
                {
                    // A ColumnSeries is drawn as a straight line here, not as the columns
                    // LiveCharts draws.
                    if (points.Length > 1) g.DrawCurve(pen, points, (float)((Series[i] as LineSeries)?.LineSmoothness ?? 0));
                    else if (points.Length == 1) g.DrawEllipse(pen, points[0].X - 2, points[0].Y - 2, 4, 4);
                }
                if (legend > 0)
                    using (var b = new SolidBrush(color))
                        g.DrawString(Series[i].Title, Font, b, plot.Right + 10, plot.Top + i * (Font.Height + 2));
            }
        }
    }
}
