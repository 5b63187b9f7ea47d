/*
 * Converts the sample to an Excel XML spreadsheet and checks it with XPath over the ss and x
 * namespaces. It covers the default font, the typed cell data, the header and footer strings and
 * the worksheet options for protection and grid lines.
 */
using System.Linq;
using System.Xml;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class XmlsTests
    {
        [Fact]
        public void XmlSpreadsheetHoldsTypedCellsAndSheetOptions()
        {
            UserSettings.XmlSFontStandard = false;
            UserSettings.XmlSFontName = "Courier New";
            UserSettings.XmlSFontStyle = OptionsFontStyle.Bold;
            UserSettings.XmlSFontSize = 12;
            UserSettings.XmlSHeaderLeft = "";
            UserSettings.XmlSHeaderCenter = "&B";
            UserSettings.XmlSHeaderRight = "";
            UserSettings.XmlSFooterLeft = "";
            UserSettings.XmlSFooterCenter = "";
            UserSettings.XmlSFooterRight = "A & B &S";
            UserSettings.XmlSSheetProtection = true;
            UserSettings.XmlSGridLines = true;
            Project project = Sample.Project("XMLS", ".xml");
            Sample.Convert(project);

            var doc = new XmlDocument();
            doc.Load(project.OutputFile);
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
            ns.AddNamespace("x", "urn:schemas-microsoft-com:office:excel");
            // With XmlSFontStandard false, the chosen font goes into the Default style, with bold
            // written as 1.
            XmlNode font = doc.SelectSingleNode("/ss:Workbook/ss:Styles/ss:Style[@ss:ID='Default']/ss:Font", ns);
            Assert.Equal(new[] { "Courier New", "12", "1" }, new[] { font.Attributes["ss:FontName"].Value, font.Attributes["ss:Size"].Value, font.Attributes["ss:Bold"].Value });

            // Selecting only a worksheet with Protected='1' makes missing protection fail as a
            // null reference further on.
            XmlNode sheet = doc.SelectSingleNode("/ss:Workbook/ss:Worksheet[@ss:Protected='1']", ns);
            XmlNodeList rows = sheet.SelectNodes("ss:Table/ss:Row", ns);
            // Three rows: the header row and two data rows.
            Assert.Equal(3, rows.Count);
            XmlNodeList data = rows[1].SelectNodes("ss:Cell/ss:Data", ns);
            // Each Data element carries its type. The date is written in ISO form with
            // milliseconds, and the numbers use a dot.
            Assert.Equal("String:Müller; Hans Number:1234.5 DateTime:2023-12-24T00:00:00.000 Number:7 String:erste",
                string.Join(" ", new[] { 0, 1, 2, 3, 4 }.Select(i => data[i].Attributes["ss:Type"].Value + ":" + data[i].InnerText)));
            // The second data row has no note, so only four cells are written.
            Assert.Equal(4, rows[2].SelectNodes("ss:Cell", ns).Count);

            XmlNode options = sheet.SelectSingleNode("x:WorksheetOptions", ns);
            // &B becomes &A in the centre header. In the footer a lone & is kept and &S becomes
            // &P.
            Assert.Equal("&C&A", options.SelectSingleNode("x:PageSetup/x:Header/@x:Data", ns).Value);
            Assert.Equal("&RA & B &P", options.SelectSingleNode("x:PageSetup/x:Footer/@x:Data", ns).Value);
            // Grid lines are signalled only by the Gridlines element being present.
            Assert.NotNull(options.SelectSingleNode("x:Print/x:Gridlines", ns));
            Assert.Equal("True", options.SelectSingleNode("x:ProtectObjects", ns).InnerText);
        }
    }
}
