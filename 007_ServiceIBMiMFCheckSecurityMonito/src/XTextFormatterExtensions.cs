using PdfSharpCore.Drawing;
using PdfSharpCore.Drawing.Layout;
using PdfSharpCore.Drawing.Layout.enums;

namespace ServiceIBMiMFCheckSecurityMonitoring
{
    /// <summary>
    /// PdfSharpCore 1.3.67's XTextFormatter lacks PdfSharp's DrawString(…, XRect, XStringFormat) that the
    /// report calls. PdfSharp took only a top-left format there, so the text is laid out from the top left.
    /// </summary>
    static class XTextFormatterExtensions
    {
        public static void DrawString(this XTextFormatter tf, string text, XFont font, XBrush brush, XRect layoutRectangle, XStringFormat format)
        {
            tf.DrawString(text, font, brush, layoutRectangle, new TextFormatAlignment { Horizontal = XParagraphAlignment.Left, Vertical = XVerticalAlignment.Top });
        }
    }
}
