// Stands in for the few WPF types (PresentationCore / PresentationFramework) that the LiveCharts
// stand-in and its callers use; WPF does not run under Mono. DispatcherTimer and the rest of
// System.Windows that Mono's WindowsBase has are not written here.
namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromRgb(byte r, byte g, byte b) { return new Color { A = 255, R = r, G = g, B = b }; }
    }

    public abstract class Brush
    {
        // The GDI+ colour this brush paints with in the WinForms stand-in controls.
        internal abstract System.Drawing.Color ToDrawingColor();
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color) { Color = color; }
        public Color Color { get; set; }
        internal override System.Drawing.Color ToDrawingColor() { return System.Drawing.Color.FromArgb(Color.A, Color.R, Color.G, Color.B); }
    }

    public static class Brushes
    {
        public static SolidColorBrush White { get { return new SolidColorBrush(Color.FromRgb(255, 255, 255)); } }
    }
}

namespace System.Windows
{
    public struct FontWeight
    {
        internal FontWeight(int weight) { Weight = weight; }
        // OpenType weight: 400 normal, 700 bold.
        internal int Weight { get; }
    }

    public static class FontWeights
    {
        public static FontWeight Bold { get { return new FontWeight(700); } }
    }
}

namespace System.Windows.Controls
{
    /// <summary>
    /// A WPF user control: only the text look the gauges' Base is given.
    /// </summary>
    public class UserControl
    {
        public System.Windows.Media.Brush Foreground { get; set; }
        public FontWeight FontWeight { get; set; }
        public double FontSize { get; set; } = 12;
    }
}
