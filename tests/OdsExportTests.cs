/*
 * Exercises the ODS writer the way the console's export drives it. Each test builds a sheet with
 * rows and typed cells and saves the file. It then opens the saved package as a zip and parses its
 * XML parts to check what was written. Part is the reader both tests share. T and O are the
 * OpenDocument table and office namespaces that the assertions query.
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
        static readonly XNamespace T = "urn:oasis:names:tc:opendocument:xmlns:table:1.0";
        static readonly XNamespace O = "urn:oasis:names:tc:opendocument:xmlns:office:1.0";

        /// <summary>
        /// Opens the saved package, loads one named entry as XML and closes the archive again, so
        /// each call rereads the file from disk.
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
            ods.GetBytes();
            string file = Path.Combine(Path.GetTempPath(), "ods-test.ods");
            ods.Save(file);

            // Single also proves that only one table was written, since no errors sheet was asked
            // for.
            var table = Part(file, "content.xml").Descendants(T + "table").Single();
            Assert.Equal("Jobs", (string)table.Attribute(T + "name"));
            var rows = table.Elements(T + "table-row").Select(r => r.Elements(T + "table-cell").ToList()).ToList();
            Assert.Equal(new[] { "Name", "Count", "Active" }, rows[0].Select(c => c.Value));
            Assert.Equal("QZDASOINIT", rows[1][0].Value);
            Assert.Equal("42", (string)rows[1][1].Attribute(O + "value"));
            Assert.Equal("true", (string)rows[1][2].Attribute(O + "boolean-value"));
            XNamespace meta = "urn:oasis:names:tc:opendocument:xmlns:meta:1.0";
            // Two rows of three cells each give 2 × 3 = 6 in the document statistics.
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
            ods.Save(file);

            // A1 is the first cell of the first row, which is the only cell added.
            Assert.Contains("cell A1", ods.GetErrors());
            // Last relies on the Errors sheet being written after the data sheet S.
            var errors = Part(file, "content.xml").Descendants(T + "table").Last();
            Assert.Equal("Errors", (string)errors.Attribute(T + "name"));
            Assert.Contains("'abc' is not a Number value", errors.Value);
        }
    }
}
