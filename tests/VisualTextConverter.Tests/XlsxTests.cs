/*
 * Converts the sample project to .xlsx under a German culture and opens the package with
 * ZipArchive. It reads the shared strings and the first worksheet to check cell contents, header
 * and footer, sheet protection and grid line printing. The culture is restored in a finally block,
 * so later tests run under the old culture even when the conversion throws.
 */
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Xml;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class XlsxTests
    {
        [Fact]
        public void WritesCellsHeaderFooterGridLinesAndProtection()
        {
            UserSettings.XlsXHeaderLeft = "Kunden & Co";
            UserSettings.XlsXHeaderCenter = UserSettings.XlsXHeaderRight = UserSettings.XlsXFooterLeft = UserSettings.XlsXFooterRight = "";
            UserSettings.XlsXFooterCenter = "&S";
            UserSettings.XlsXSheetProtection = true;
            UserSettings.XlsXSheetProtectionPassword = "geheimwort12";
            UserSettings.XlsXGridLines = true;
            UserSettings.DateUseStandard = false;
            UserSettings.DateMask = "dd.MM.yyyy";
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE"); // the numbers must still be written invariant
            byte[] file;
            try { file = Sample.Convert(Sample.Project("XLSX", ".xlsx")); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }

            using (var zip = new ZipArchive(new MemoryStream(file)))
            {
                XmlDocument strings = Load(zip, "xl/sharedStrings.xml"), sheet = Load(zip, "xl/worksheets/sheet1.xml");
                // Cells with t="s" hold an index into sharedStrings.xml and get an apostrophe
                // prefix, so text can be told apart from numbers. The index into the t elements
                // assumes one t per string item.
                var cells = sheet.GetElementsByTagName("c").Cast<XmlElement>().Select(c =>
                    c.GetAttribute("t") == "s" ? "'" + strings.GetElementsByTagName("t")[int.Parse(c.InnerText)].InnerText : c.InnerText);
                // The last row has four cells because the empty note writes none. The date is text
                // shaped by DateMask, and the numbers use a dot even under de-DE.
                Assert.Equal(new[] { "'Name", "'Betrag", "'Datum", "'Menge", "'Notiz", "'Müller; Hans", "1234.5", "'24.12.2023", "7", "'erste",
                    "'Schmidt", "-3.25", "'01.02.2024", "12" }, cells);
                // A lone & followed by a space is kept as it is, while the footer's &S becomes &P.
                Assert.Equal("&LKunden & Co", sheet.GetElementsByTagName("oddHeader")[0].InnerText);
                Assert.Equal("&C&P", sheet.GetElementsByTagName("oddFooter")[0].InnerText);
                Assert.Equal("1", ((XmlElement)sheet.GetElementsByTagName("sheetProtection")[0]).GetAttribute("sheet"));
                Assert.Equal("94EA", ((XmlElement)sheet.GetElementsByTagName("sheetProtection")[0]).GetAttribute("password"));
                // Grid line printing shows up as gridLines="1" on printOptions.
                Assert.Equal("1", ((XmlElement)sheet.GetElementsByTagName("printOptions")[0]).GetAttribute("gridLines"));
            }
        }

        /// <summary>
        /// Reads one package part into an XmlDocument. A missing part makes GetEntry return null,
        /// so the test fails with an exception.
        /// </summary>
        private static XmlDocument Load(ZipArchive zip, string name)
        {
            var xml = new XmlDocument();
            using (Stream stream = zip.GetEntry(name).Open())
                xml.Load(stream);
            return xml;
        }
    }
}
