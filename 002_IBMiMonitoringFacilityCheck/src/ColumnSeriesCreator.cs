/*
 * Constructor takes a LiveCharts WPF column series and does nothing with it.
 */
using LiveCharts.Wpf;

namespace IBMiMonitoringFacilityCheck
{
    public class ColumnSeriesCreator
    {
        public ColumnSeriesCreator(ColumnSeries barChart)
        {
        }
    }
}
