/*
 * Builds small ODS spreadsheets with FreeDataExports, saves each one under its own name in the
 * temporary directory, and reads the zipped XML parts back with LINQ to XML. The tests check cell
 * values and types, the cell count in meta.xml, the Errors sheet for a value that does not match
 * its type, per-sheet column widths and the kind of style a date-and-time cell gets. Part opens
 * the saved archive and loads one entry as an XDocument.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using FreeDataExports;
using Xunit;

namespace Tests
{
    public class OdsExportTests
    {
        /// <summary>
        /// These are the OpenDocument table, office and style namespaces used in content.xml.
        /// </summary>
        static readonly XNamespace T = "urn:oasis:names:tc:opendocument:xmlns:table:1.0";
        static readonly XNamespace O = "urn:oasis:names:tc:opendocument:xmlns:office:1.0";
        static readonly XNamespace S = "urn:oasis:names:tc:opendocument:xmlns:style:1.0";

        /// <summary>
        /// ZipArchive.GetEntry returns null for a missing entry, so asking for a part that is not
        /// there ends in a NullReferenceException rather than an empty document.
        /// </summary>
        static XDocument Part(string file, string name)
        {
            using (var zip = ZipFile.OpenRead(file))
            using (var s = zip.GetEntry(name).Open())
                return XDocument.Load(s);
        }

        // The console's export: header row, data rows, GetBytes then Save; read back content.xml.
        [Fact]
        public void WritesCellsThatReadBack()
        {
            var ods = new DataExport().CreateODSv1_3();
            var sheet = ods.AddWorksheet("Jobs");
            sheet.AddRow();
            sheet.AddCell("Name", DataType.String).AddCell("Count", DataType.String).AddCell("Active", DataType.String);
            sheet.AddRow();
            sheet.AddCell("QZDASOINIT", DataType.String).AddCell("42", DataType.Int).AddCell("True", DataType.Boolean);
            // GetBytes runs before Save, as in the console, so the file shows whether building
            // twice leaves the content unchanged.
            ods.GetBytes();
            string file = Path.Combine(Path.GetTempPath(), "ods-test.ods");
            ods.Save(file);

            // Single fails if a second table was written, for instance one duplicated by the
            // earlier GetBytes.
            var table = Part(file, "content.xml").Descendants(T + "table").Single();
            Assert.Equal("Jobs", (string)table.Attribute(T + "name"));
            var rows = table.Elements(T + "table-row").Select(r => r.Elements(T + "table-cell").ToList()).ToList();
            Assert.Equal(new[] { "Name", "Count", "Active" }, rows[0].Select(c => c.Value));
            Assert.Equal("QZDASOINIT", rows[1][0].Value);
            // A typed cell keeps its value in an office attribute, and a boolean is written as
            // lowercase "true".
            Assert.Equal("42", (string)rows[1][1].Attribute(O + "value"));
            Assert.Equal("true", (string)rows[1][2].Attribute(O + "boolean-value"));
            XNamespace meta = "urn:oasis:names:tc:opendocument:xmlns:meta:1.0";
            // Two rows of three cells each make six.
            Assert.Equal("6", (string)Part(file, "meta.xml").Descendants(meta + "document-statistic").Single().Attribute(meta + "cell-count"));
        }

        // A value that is not of its type is left empty and listed on the Errors sheet.
        [Fact]
        public void BadValueGoesToErrorsSheet()
        {
            var ods = new DataExport().CreateODSv1_3();
            ods.AddWorksheet("S").AddRow().AddCell("abc", DataType.Number);
            ods.AddErrorsWorksheet();
            string file = Path.Combine(Path.GetTempPath(), "ods-errors.ods");
            ods.GetBytes(); // the console builds the bytes once before Save builds them again
            ods.Save(file);

            // A1 is the first column of the first row of sheet "S".
            Assert.Equal("Error on 'S' in cell A1: 'abc' is not a Number value.", ods.GetErrors().Trim());
            // The Errors sheet follows "S", so skipping the first table must leave exactly that
            // one.
            var errors = Part(file, "content.xml").Descendants(T + "table").Skip(1).Single();
            Assert.Equal("Errors", (string)errors.Attribute(T + "name"));
            Assert.Contains("'abc' is not a Number value", errors.Value);
        }

        // Column styles are named per sheet, so each sheet's columns keep the widths of its own text.
        [Fact]
        public void EachSheetKeepsItsOwnColumnWidths()
        {
            var ods = new DataExport().CreateODSv1_3();
            // Forty characters against one, so the two first-column widths must differ, 4.1in
            // against 0.9in.
            ods.AddWorksheet("Long").AddRow().AddCell(new string('x', 40), DataType.String);
            ods.AddWorksheet("Short").AddRow().AddCell("x", DataType.String);
            string file = Path.Combine(Path.GetTempPath(), "ods-widths.ods");
            ods.Save(file);

            var content = Part(file, "content.xml");
            // Each table's first column names a style; that style is then looked up in content.xml
            // to read its column-width.
            var widths = content.Descendants(T + "table").Select(t => (string)t.Element(T + "table-column").Attribute(T + "style-name"))
                .Select(name => (string)content.Descendants(S + "style").Single(s => (string)s.Attribute(S + "name") == name).Element(S + "table-column-properties").Attribute(S + "column-width"));
            Assert.Equal(new[] { "4.1in", "0.9in" }, widths);
        }

        // A date and 24-hour time value is shown through a date style, the only one that holds day, month and year.
        [Fact]
        public void DateTime24CellHasADateStyle()
        {
            var ods = new DataExport().CreateODSv1_3();
            ods.AddWorksheet("D").AddRow().AddCell(new System.DateTime(2026, 12, 17, 15, 30, 0), DataType.DateTime24);
            string file = Path.Combine(Path.GetTempPath(), "ods-datetime24.ods");
            ods.Save(file);

            XNamespace number = "urn:oasis:names:tc:opendocument:xmlns:datastyle:1.0";
            // The cell's style, named N51 in content.xml, must be a datastyle date-style element.
            var style = Part(file, "content.xml").Descendants().Single(e => (string)e.Attribute(S + "name") == "N51");
            Assert.Equal(number + "date-style", style.Name);
        }
    }
}
