/*
 * Converts the sample to an OpenDocument spreadsheet and opens the result as a zip archive to
 * check the package and the cells of content.xml. The cells are read in document order, caption
 * row first, each as value type, value attribute and text joined into one string.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class OdsTests
    {
        [Fact]
        public void WritesOneNamedTableWithStringFloatAndDateCells()
        {
            UserSettings.OdsSheetName = "Kunden";
            byte[] file = Sample.Convert(Sample.Project("ODS", ".ods"));

            using (var zip = new ZipArchive(new MemoryStream(file)))
            {
                ZipArchiveEntry mimetype = zip.Entries[0];
                // The mimetype entry must come first and be stored uncompressed, so its compressed
                // length equals its length.
                Assert.Equal(new object[] { "mimetype", mimetype.Length }, new object[] { mimetype.FullName, mimetype.CompressedLength });
                Assert.Equal("application/vnd.oasis.opendocument.spreadsheet", new StreamReader(mimetype.Open()).ReadToEnd());
                Assert.NotNull(zip.GetEntry("META-INF/manifest.xml"));
                var content = new XmlDocument();
                using (Stream stream = zip.GetEntry("content.xml").Open())
                    content.Load(stream);
                Assert.Equal("Kunden", ((XmlElement)content.GetElementsByTagName("table:table")[0]).GetAttribute("table:name"));
                var cells = content.GetElementsByTagName("table:table-cell").Cast<XmlElement>().Select(c =>
                    c.GetAttribute("office:value-type") + ":" + c.GetAttribute("office:value") + c.GetAttribute("office:date-value") + c.InnerText);
                // String cells carry only their text, while float and date cells carry only their
                // value attribute. The empty Notiz cell has no type, value or text, which gives
                // ':'.
                Assert.Equal(new[] { "string:Name", "string:Betrag", "string:Datum", "string:Menge", "string:Notiz",
                    "string:Müller; Hans", "float:1234.5", "date:2023-12-24", "float:7", "string:erste",
                    "string:Schmidt", "float:-3.25", "date:2024-02-01", "float:12", ":" }, cells);
            }
        }
    }
}
