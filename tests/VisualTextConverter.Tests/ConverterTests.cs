using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    /// <summary>
    /// The converters of the first commit, run as the command line runs them.
    /// </summary>
    public class ConverterTests
    {
        private static string Text(Project project, string encoding)
        {
            return Encoding.GetEncoding(encoding).GetString(Sample.Convert(project)).Replace("\r", "");
        }

        [Fact]
        public void CsvWritesTheCellsAndLogsTheSuccess()
        {
            UserSettings.CsvFileTypes = CSV.FileTypes.CSV;
            UserSettings.CsvSeparator = CSV.Separator.Comma;
            UserSettings.CsvFormated = false;
            Project project = Sample.Project("CSV", ".csv");

            Assert.Equal("Name,Betrag,Datum,Menge,Notiz\nMüller; Hans,1.234,50,24.12.2023,7,erste\nSchmidt,-3,25,01.02.2024,12,\n", Text(project, "Windows-1252"));
            Assert.Contains("|Info|Die Datei '" + project.OutputFile + "' wurde erfolgreich erzeugt.", File.ReadAllLines(FN.LogFileName)[0]);
        }

        [Fact]
        public void CsvWritesPrnAndFtm()
        {
            UserSettings.CsvSeparator = CSV.Separator.Semicolon;
            UserSettings.CsvFormated = false;
            UserSettings.CsvFileTypes = CSV.FileTypes.PRN;
            string[] prn = Text(Sample.Project("CSV", ".prn"), "Windows-1252").Split('\n');
            Assert.StartsWith("Name         ;Betrag   ;Datum      ;Menge ;Notiz ", prn[0]);
            Assert.StartsWith("Müller; Hans ;1.234,50 ;24.12.2023 ;7     ;erste ", prn[1]);

            UserSettings.CsvFileTypes = CSV.FileTypes.FTM;
            string ftm = Text(Sample.Project("CSV", ".ftm"), "Windows-1252");
            Assert.Contains("~   <Field DataType=\"DateTime\" Name=\"Datum\" Format=\"dd.MM.yyyy\" />", ftm);
            Assert.Contains("Schmidt;-3,25;01.02.2024;12;", ftm);
        }

        [Fact]
        public void SylkWritesNumbersAndTexts()
        {
            UserSettings.SylkDefaultFont = true;
            UserSettings.SylkNoHeader = UserSettings.SylkNoGridlines = UserSettings.SylkSheetProtection = false;
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            string sylk;
            try { sylk = Text(Sample.Project("SYLK", ".slk"), "iso-8859-1"); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            Assert.StartsWith("ID;PVisual Text Converter\n", sylk);
            Assert.Contains("C;Y2;X1;K\"M\x1bNHuller;; Hans\"", sylk);
            Assert.Contains("C;Y2;X2;K1234.5", sylk);
            Assert.Contains("C;Y3;X2;K-3.25", sylk);
        }

        [Fact]
        public void DifWritesLabelsAndValues()
        {
            UserSettings.DifLabelCreating = DIF.CaptionLabel.TryToCreate;
            string dif = Text(Sample.Project("DIF", ".dif"), "ibm850");
            Assert.Contains("LABEL\n1,1\n\"Name\"", dif);
            Assert.Contains("BOT\n1,0\n\"Müller; Hans\"\n0,1234.5\nV\n", dif);
            Assert.Contains("0,12\nV\n1,0\n\"\"\n-1,0\nEOD", dif);
        }

        [Fact]
        public void HtmlWritesTheTable()
        {
            UserSettings.HtmlHeaderLine = UserSettings.HtmlFooterLine = true;
            string html = Text(Sample.Project("HTML", ".html"), "utf-8");
            Assert.Contains("<th>Name</th>", html);
            Assert.Contains("<td>M&uuml;ller; Hans</td>", html);
            Assert.Contains("<td align='right'>-3.25</td>", html);
        }

        [Fact]
        public void LatexWritesTheTabular()
        {
            UserSettings.LatexMakeTitle = false;
            string latex = Text(Sample.Project("LaTeX", ".tex"), "utf-8");
            Assert.Contains("\\begin{tabular}{|l|r|c|r|l|}", latex);
            Assert.Contains("Müller; Hans & 1234.5 & ", latex);
        }

        [Fact]
        public void YamlWritesARecordPerDataRow()
        {
            UserSettings.YamlTitle = "Kunden";
            UserSettings.YamlAuthor = "";
            UserSettings.YamlUseDate = false;
            string yaml = Text(Sample.Project("YAML", ".yaml"), "utf-8");
            Assert.StartsWith("---\n  Title: Kunden\n  Records:\n    -\n      Name: Müller; Hans\n", yaml);
            Assert.Contains("\n      Betrag: -3.25\n", yaml);
            Assert.Contains("\n      Notiz: null\n", yaml);

            Project noCaptions = Sample.Project("YAML", ".yaml");
            noCaptions.ConvertParameter.HeaderLines = 0;
            Assert.Contains("\n      A: Name\n", Text(noCaptions, "utf-8"));
        }
    }
}
