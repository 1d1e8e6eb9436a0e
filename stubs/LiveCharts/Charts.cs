// Stands in for the LiveCharts 0.9 and LiveCharts.Wpf types the console uses (series, values,
// axes, gauge sections); the real ones draw with WPF, which does not run under Mono.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Media;

namespace LiveCharts
{
    public enum LegendLocation { None, Top, Bottom, Left, Right }

    public interface IChartValues : IEnumerable { }

    public class ChartValues<T> : List<T>, IChartValues
    {
        public ChartValues(IEnumerable<T> values) : base(values) { }
    }

    public interface ISeriesView
    {
        string Title { get; set; }
        IChartValues Values { get; set; }
    }

    public class SeriesCollection : List<ISeriesView> { }
}

namespace LiveCharts.Wpf
{
    public class AngularSection
    {
        public double FromValue { get; set; }
        public double ToValue { get; set; }
        public Brush Fill { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; }
        public IList<string> Labels { get; set; }
    }

    public abstract class Series : ISeriesView
    {
        public string Title { get; set; }
        public IChartValues Values { get; set; }
    }

    public class LineSeries : Series
    {
        // 0 draws straight lines, 1 smooth curves.
        public double LineSmoothness { get; set; }
    }

    public class ColumnSeries : Series { }
}
