/*
 * Converts the sample to RTF under the German culture and checks the font table, the headline, the
 * absence of a footer and the table rows.
 */
using System.Globalization;
using System.Text;
using System.Threading;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class RtfTests
    {
        [Fact]
        public void RowsAreATableInTheChosenFontWithHeadLine()
        {
            UserSettings.RtfHeadLine = "Kopf &DATEI";
            UserSettings.RtfFootLine = "";
            UserSettings.RtfFontName = RTF.RTFFont.TimesNewRoman;
            UserSettings.RtfFontStyle = OptionsFontStyle.Bold;
            UserSettings.RtfFontSize = 12;
            UserSettings.DateUseStandard = false;
            UserSettings.DateMask = "yyyy-MM-dd";
            Project project = Sample.Project("RTF", ".rtf");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The culture is switched only around the conversion and restored in finally, because
            // it is thread-wide and would leak into later tests. Under de-DE numbers get a decimal
            // comma, as in 1234,5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            string rtf;
            try
            {
                rtf = Encoding.GetEncoding("Windows-1252").GetString(Sample.Convert(project));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.StartsWith(@"{\rtf1", rtf);
            Assert.Contains(@"{\f2\froman Times New Roman;}", rtf);
            // &DATEI becomes the output file's name. Bold 12 pt is written as \b with \fs24,
            // because RTF sizes are in half points.
            Assert.Contains(@"{\header\pard\f2\fs24\b Kopf output-RTF.rtf\par}", rtf);
            // An empty footline produces no footer group at all.
            Assert.DoesNotContain(@"\footer", rtf);
            Assert.Contains(@"\intbl Name\cell Betrag\cell Datum\cell Menge\cell Notiz\cell \row", rtf);
            Assert.Contains(@"\intbl M\u252?ller; Hans\cell 1234,5\cell 2023-12-24\cell 7\cell erste\cell \row", rtf);
            // The empty Notiz still closes its cell.
            Assert.Contains(@"\intbl Schmidt\cell -3,25\cell 2024-02-01\cell 12\cell \cell \row", rtf);
            Assert.EndsWith(@"\pard\par}", rtf.TrimEnd());
        }
    }
}
