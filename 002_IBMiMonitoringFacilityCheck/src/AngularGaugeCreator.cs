/*
 * Sets up five LiveCharts WinForms angular gauges as 0–100 dials and later pushes new readings
 * into them or hides them. The constructor stores nothing on the instance. Its only effect is on
 * the controls passed in, so creating the object is just a way to run the setup once. Each gauge
 * gets the same look and two bands that split at alertThreshold. The static setChartValue and
 * setChartInvisible methods then work on those same controls. setChartValue stops writing to the
 * IASP gauge once setChartInvisible has hidden it.
 */
using LiveCharts;
using LiveCharts.WinForms;
using LiveCharts.Wpf;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using AngularGauge = LiveCharts.WinForms.AngularGauge;
using Brushes = System.Windows.Media.Brushes;
using Color = System.Windows.Media.Color;

namespace IBMiMonitoringFacilityCheck
{
    public class AngularGaugeCreator
    {
        
        /// <summary>
        /// Each block styles one gauge the same way. Sections are appended with Add and never
        /// cleared, so running this constructor twice on the same controls stacks a second pair of
        /// bands on each gauge.
        /// </summary>
        public AngularGaugeCreator(AngularGauge angularGaugeCpu, AngularGauge angularGaugeAsp, AngularGauge angularGaugePermAddress, AngularGauge angularGaugeTempAddress, AngularGauge angularGaugeIASPUsed, double alertThreshold)
        {
            // CPU
            angularGaugeCpu.Value = 0;
            // The dial always spans 0 to 100, whatever the reading means. Values passed later to
            // setChartValue are drawn against this fixed scale.
            angularGaugeCpu.FromValue = 0;
            angularGaugeCpu.ToValue = 100;
            angularGaugeCpu.TicksForeground = Brushes.White;
            // Base exposes the hosted WPF gauge, so the text colour, weight and size are set on
            // that inner control rather than on the WinForms wrapper.
            angularGaugeCpu.Base.Foreground = Brushes.White;
            angularGaugeCpu.Base.FontWeight = FontWeights.Bold;
            angularGaugeCpu.Base.FontSize = 10;
            // LiveCharts treats this as a fraction of the radius, so at 0.5 the bands form a ring
            // over the outer half of the dial.
            angularGaugeCpu.SectionsInnerRadius = 0.5;
            // The lower band runs from 0 up to alertThreshold, and the upper band continues from
            // there to 100. With alertThreshold = 80, readings 0–80 fall in the first fill and
            // 80–100 in the second. The threshold is not clamped, so a value outside 0–100 pushes
            // a band past the dial's ends.
            angularGaugeCpu.Sections.Add(new AngularSection
            {
                FromValue = 0,
                ToValue = alertThreshold,
                Fill = new SolidColorBrush(Color.FromRgb(50, 205, 50))
            }); 
            // The upper band shares its start with the lower band's end, so the two bands meet
            // with no gap or overlap.
            angularGaugeCpu.Sections.Add(new AngularSection
            {
                FromValue = alertThreshold,
                ToValue = 100,
                Fill = new SolidColorBrush(Color.FromRgb(254, 57, 57))
            });

            //ASP
            angularGaugeAsp.Value = 0;
            angularGaugeAsp.FromValue = 0;
            angularGaugeAsp.ToValue = 100;
            angularGaugeAsp.TicksForeground = Brushes.White;
            angularGaugeAsp.Base.Foreground = Brushes.White;
            angularGaugeAsp.Base.FontWeight = FontWeights.Bold;
            angularGaugeAsp.Base.FontSize = 10;
            angularGaugeAsp.SectionsInnerRadius = 0.5;
            angularGaugeAsp.Sections.Add(new AngularSection
            {
                FromValue = 0,
                ToValue = alertThreshold,
                Fill = new SolidColorBrush(Color.FromRgb(50, 205, 50))
            }); 
            angularGaugeAsp.Sections.Add(new AngularSection
            {
                FromValue = alertThreshold,
                ToValue = 100,
                Fill = new SolidColorBrush(Color.FromRgb(254, 57, 57))
            });

            //PERM_ADM
            angularGaugePermAddress.Value = 0;
            angularGaugePermAddress.FromValue = 0;
            angularGaugePermAddress.ToValue = 100;
            angularGaugePermAddress.TicksForeground = Brushes.White;
            angularGaugePermAddress.Base.Foreground = Brushes.White;
            angularGaugePermAddress.Base.FontWeight = FontWeights.Bold;
            angularGaugePermAddress.Base.FontSize = 10;
            angularGaugePermAddress.SectionsInnerRadius = 0.5;
            angularGaugePermAddress.Sections.Add(new AngularSection
            {
                FromValue = 0,
                ToValue = alertThreshold,
                Fill = new SolidColorBrush(Color.FromRgb(50, 205, 50))
            }); 
            angularGaugePermAddress.Sections.Add(new AngularSection
            {
                FromValue = alertThreshold,
                ToValue = 100,
                Fill = new SolidColorBrush(Color.FromRgb(254, 57, 57))
            });

            //TEMP_ADM
            angularGaugeTempAddress.Value = 0;
            angularGaugeTempAddress.FromValue = 0;
            angularGaugeTempAddress.ToValue = 100;
            angularGaugeTempAddress.TicksForeground = Brushes.White;
            angularGaugeTempAddress.Base.Foreground = Brushes.White;
            angularGaugeTempAddress.Base.FontWeight = FontWeights.Bold;
            angularGaugeTempAddress.Base.FontSize = 10;
            angularGaugeTempAddress.SectionsInnerRadius = 0.5;
            angularGaugeTempAddress.Sections.Add(new AngularSection
            {
                FromValue = 0,
                ToValue = alertThreshold,
                Fill = new SolidColorBrush(Color.FromRgb(50, 205, 50))
            });
            angularGaugeTempAddress.Sections.Add(new AngularSection
            {
                FromValue = alertThreshold,
                ToValue = 100,
                Fill = new SolidColorBrush(Color.FromRgb(254, 57, 57))
            });

            // IASP_USED
            angularGaugeIASPUsed.Value = 0;
            angularGaugeIASPUsed.FromValue = 0;
            angularGaugeIASPUsed.ToValue = 100;
            angularGaugeIASPUsed.TicksForeground = Brushes.White;
            angularGaugeIASPUsed.Base.Foreground = Brushes.White;
            angularGaugeIASPUsed.Base.FontWeight = FontWeights.Bold;
            angularGaugeIASPUsed.Base.FontSize = 10;
            angularGaugeIASPUsed.SectionsInnerRadius = 0.5;
            angularGaugeIASPUsed.Sections.Add(new AngularSection
            {
                FromValue = 0,
                ToValue = alertThreshold,
                Fill = new SolidColorBrush(Color.FromRgb(50, 205, 50))
            });
            angularGaugeIASPUsed.Sections.Add(new AngularSection
            {
                FromValue = alertThreshold,
                ToValue = 100,
                Fill = new SolidColorBrush(Color.FromRgb(254, 57, 57))
            });
        }

        /// <summary>
        /// Assigns each reading to its gauge and then calls Update so the change is redrawn. The
        /// arguments pair up by position: the fifth gauge takes totalCapacityIASP.
        /// </summary>
        public static void setChartValue(AngularGauge angularGaugeCpu, AngularGauge angularGaugeAsp, AngularGauge angularGaugePermAddress, AngularGauge angularGaugeTempAddress, AngularGauge angularGaugeIASPUsed, double currCpuValue, double currAspValue, double currPermAddressValue, double currTempAddressValue, double totalCapacityIASP)
        {
            angularGaugeCpu.Value = currCpuValue;
            angularGaugeAsp.Value = currAspValue;
            angularGaugePermAddress.Value = currPermAddressValue;
            angularGaugeTempAddress.Value = currTempAddressValue;
            // The IASP gauge is written and redrawn only while it is visible. After
            // setChartInvisible it keeps its last value.
            if (angularGaugeIASPUsed.Visible)
            {
                angularGaugeIASPUsed.Value = totalCapacityIASP;
                angularGaugeIASPUsed.Update();
            }

            // These four gauges are redrawn on every call, whether or not they are visible.
            angularGaugeCpu.Update();
            angularGaugeAsp.Update();
            angularGaugePermAddress.Update();
            angularGaugeTempAddress.Update();
        }

        /// <summary>
        /// Hides all five gauges, including the IASP one. This also makes later setChartValue calls
        /// skip that gauge.
        /// </summary>
        public static void setChartInvisible(AngularGauge angularGaugeCpu, AngularGauge angularGaugeAsp, AngularGauge angularGaugePermAddress, AngularGauge angularGaugeTempAddress, AngularGauge angularGaugeIASPUsed)
        {
            angularGaugeCpu.Visible = false;
            angularGaugeAsp.Visible = false;
            angularGaugePermAddress.Visible = false;
            angularGaugeTempAddress.Visible = false;
            angularGaugeIASPUsed.Visible = false;
        }
    }
}
