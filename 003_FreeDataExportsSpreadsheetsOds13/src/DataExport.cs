using FreeDataExports.Spreadsheets.Ods1_3;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace FreeDataExports.Print
{
    // Imported by ODSv1_3.cs; nothing in it is called.
}

namespace FreeDataExports
{
    /// <summary>
    /// The cell types a worksheet accepts. Int, Number_Float and Date_Time are the names the
    /// console uses; a cell stores them as Number, Decimal and DateTime.
    /// </summary>
    public enum DataType { String, Number, Currency, Percent, DateTime, Decimal, Date, Time, LongDate, DateTime24, Time24, Boolean, Int, Number_Float, Date_Time }

    /// <summary>
    /// A document built sheet by sheet.
    /// </summary>
    public interface IDataWorkbook { }

    /// <summary>
    /// A sheet: AddRow starts a new row, AddCell appends a cell to the last row.
    /// </summary>
    public interface IDataWorksheet
    {
        IDataWorksheet AddRow();
        IDataWorksheet AddCell(object value, DataType type);
    }

    /// <summary>
    /// Value is what the file stores (ODF attribute form), FormattedValue what it shows, Errors
    /// why the value could not be read as its type.
    /// </summary>
    public interface IDataCell
    {
        object Value { get; }
        string FormattedValue { get; }
        DataType DataType { get; }
        string Errors { get; }
    }

    /// <summary>
    /// Starting point: creates the workbook of the wanted format.
    /// </summary>
    public class DataExport
    {
        public ODSv1_3 CreateODSv1_3() { return new ODSv1_3(); }
    }

    internal class Worksheet : IDataWorksheet
    {
        internal Worksheet(string name) { Name = name; Rows = new List<List<IDataCell>>(); }

        public string Name { get; }
        public string TabColor { get; set; }
        internal List<List<IDataCell>> Rows { get; }

        public IDataWorksheet AddRow()
        {
            Rows.Add(new List<IDataCell>());
            return this;
        }

        public IDataWorksheet AddCell(object value, DataType type)
        {
            if (Rows.Count == 0) AddRow();
            Rows[Rows.Count - 1].Add(new Cell(value, type));
            return this;
        }

        internal int GetColumnCount()
        {
            int count = 0;
            foreach (var row in Rows) count = Math.Max(count, row.Count);
            return count;
        }

        /// <summary>
        /// One width per column, from the longest text shown in it (about 0.1in a character).
        /// </summary>
        internal List<string> GetColumnWidths()
        {
            var widths = new List<string>();
            for (int c = 0; c < GetColumnCount(); c++)
            {
                int chars = 8;
                foreach (var row in Rows)
                    if (c < row.Count && row[c].FormattedValue != null) chars = Math.Max(chars, row[c].FormattedValue.Length);
                widths.Add((Math.Min(chars, 80) * 0.1 + 0.1).ToString("0.###", CultureInfo.InvariantCulture) + "in");
            }
            return widths;
        }

        /// <summary>
        /// The sheet's view settings for settings.xml (cursor on A1, no split).
        /// </summary>
        internal XElement Get_config_item_map_entry()
        {
            XNamespace config = "urn:oasis:names:tc:opendocument:xmlns:config:1.0";
            var entry = new XElement(config + "config-item-map-entry", new XAttribute(config + "name", Name));
            foreach (var item in new[] { "CursorPositionX", "CursorPositionY", "HorizontalSplitMode", "VerticalSplitMode", "ActiveSplitRange", "PositionLeft", "PositionRight", "PositionTop", "PositionBottom" })
                entry.Add(new XElement(config + "config-item", new XAttribute(config + "name", item),
                    new XAttribute(config + "type", item.EndsWith("Mode") || item == "ActiveSplitRange" ? "short" : "int"), item == "ActiveSplitRange" ? "2" : "0"));
            return entry;
        }
    }

    /// <summary>
    /// A cell: reads the value as its type and keeps the ODF form of it. A value that can't be
    /// read keeps its text as FormattedValue, has no Value and says why in Errors.
    /// </summary>
    internal class Cell : IDataCell
    {
        public object Value { get; }
        public string FormattedValue { get; }
        public DataType DataType { get; }
        public string Errors { get; }

        internal Cell(object value, DataType type)
        {
            if (type == DataType.Int) type = DataType.Number;
            if (type == DataType.Number_Float) type = DataType.Decimal;
            if (type == DataType.Date_Time) type = DataType.DateTime;
            DataType = type;
            if (value == null) return;
            FormattedValue = Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                switch (type)
                {
                    case DataType.Number:
                    case DataType.Currency:
                    case DataType.Percent:
                    case DataType.Decimal:
                        Value = (value is string s ? decimal.Parse(s, CultureInfo.CurrentCulture) : Convert.ToDecimal(value, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
                        break;
                    case DataType.DateTime:
                    case DataType.Date:
                    case DataType.LongDate:
                    case DataType.DateTime24:
                        Value = ToDateTime(value).ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
                        break;
                    case DataType.Time:
                    case DataType.Time24:
                        TimeSpan t = value is TimeSpan ts ? ts : ToDateTime(value).TimeOfDay;
                        Value = $"PT{(int)t.TotalHours:00}H{t.Minutes:00}M{t.Seconds:00}S";
                        break;
                    case DataType.Boolean:
                        bool b = Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                        Value = b ? "true" : "false";
                        FormattedValue = b ? "TRUE" : "FALSE";
                        break;
                    default:
                        Value = FormattedValue;
                        break;
                }
            }
            catch (Exception exc) when (exc is FormatException || exc is InvalidCastException || exc is OverflowException)
            {
                Errors = $"'{FormattedValue}' is not a {type} value.";
            }
        }

        private static DateTime ToDateTime(object value)
        {
            return value is string s ? DateTime.Parse(s, CultureInfo.CurrentCulture) : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }
    }

    internal static class Utilities
    {
        /// <summary>
        /// The column letters of a 1-based column number: 1 = "A", 26 = "Z", 27 = "AA".
        /// </summary>
        internal static string GetIndex(int column)
        {
            string index = string.Empty;
            for (; column > 0; column = (column - 1) / 26)
                index = (char)('A' + (column - 1) % 26) + index;
            return index;
        }

        /// <summary>
        /// The current local time in the xsd:dateTime form meta.xml wants.
        /// </summary>
        internal static string OdsTimestamp()
        {
            return DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// A cell style: Index gives its "ce" name, Name its data style, Element the data style
    /// itself (null when styles.xml holds it), Worksheet the sheet that first used it.
    /// </summary>
    internal class DataDefinition
    {
        internal int Index { get; set; }
        internal string Name { get; set; }
        internal DataType DataType { get; set; }
        internal XElement Element { get; set; }
        internal string Worksheet { get; set; }
    }
}
