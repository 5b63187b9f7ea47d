/*
 * Converts the sample to a one-page landscape A5 PDF and checks the page size, the text, the
 * footline placeholders and that every cross-reference entry points at its object.
 */
using System.Text;
using System.Text.RegularExpressions;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class PdfTests
    {
        [Fact]
        public void ConvertWritesTablePagesAndCrossReferences()
        {
            UserSettings.PdfTitle = "Kunden";
            UserSettings.PdfAuthor = "Jane";
            UserSettings.PdfCompany = "";
            UserSettings.PdfSubject = "";
            UserSettings.PdfKeywords = "";
            UserSettings.PdfHeadline = "Liste";
            UserSettings.PdfFootline = "Seite &SEITE von &SEITEN";
            UserSettings.PdfLandscape = true;
            UserSettings.PdfTypeFace = "Helvetica";
            UserSettings.PdfFontStyle = OptionsFontStyle.Standard;
            UserSettings.PdfFontSize = PdfFontSize._10;
            UserSettings.PdfPageSize = PdfPageSizes.A5_148_210;
            UserSettings.PdfPageWidth = 148;
            UserSettings.PdfPageHeight = 210;

            // Windows-1252 maps each byte to one char, so the string indices below equal the byte
            // offsets stored in the xref table.
            string pdf = Encoding.GetEncoding("Windows-1252").GetString(Sample.Convert(Sample.Project("PDF", ".pdf")));

            Assert.StartsWith("%PDF-1.5", pdf);
            // The trailing space keeps '/Type /Pages' from matching.
            Assert.Single(Regex.Matches(pdf, @"/Type /Page "));
            // Landscape swaps the sides: 210 mm / 25.4 * 72 gives 595.28 pt of width, and 148 mm
            // gives 419.53 pt of height.
            Assert.Contains("/MediaBox [0 0 595.28 419.53]", pdf);
            Assert.Contains("(Name) Tj", pdf);
            Assert.Contains("(Müller; Hans) Tj", pdf);
            // &SEITE and &SEITEN become the page number and the page count.
            Assert.Contains("(Seite 1 von 1) Tj", pdf);
            // die Querverweistabelle zeigt auf die Objekte
            int xref = int.Parse(Regex.Match(pdf, @"startxref\n(\d+)").Groups[1].Value);
            Match table = Regex.Match(pdf.Substring(xref), @"^xref\n0 (\d+)\n");
            Assert.True(table.Success);
            int count = int.Parse(table.Groups[1].Value);
            Assert.True(count > 6);
            for (int n = 1; n < count; n++)
            {
                // Each xref entry is 20 bytes long, and its first ten digits are the object's byte
                // offset. Entry 0 is the head of the free list, so the loop starts at 1.
                int offset = int.Parse(pdf.Substring(xref + table.Length + 20 * n, 10));
                Assert.StartsWith(n + " 0 obj", pdf.Substring(offset));
            }
        }
    }
}
