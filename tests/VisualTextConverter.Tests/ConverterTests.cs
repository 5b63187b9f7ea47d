/*
 * Runs the text converters end to end on Sample's input and checks the output text and the log
 * entry. Each test sets the UserSettings its converter reads, because these are static and stay
 * set between tests. Tests that need German formatting switch the thread culture and restore it in
 * finally.
 */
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
        /// <summary>
        /// Decodes the converted bytes with the given encoding and removes every CR, so the
        /// expectations can use LF alone.
        /// </summary>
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

            // Unformatted CSV leaves "Müller; Hans" and 1.234,50 unquoted. The success message is
            // expected in the log's first line.
            Assert.Equal("Name,Betrag,Datum,Menge,Notiz\nMüller; Hans,1.234,50,24.12.2023,7,erste\nSchmidt,-3,25,01.02.2024,12,\n", Text(project, "Windows-1252"));
            Assert.Contains("|Info|Die Datei '" + project.OutputFile + "' wurde erfolgreich erzeugt.", File.ReadAllLines(FN.LogFileName)[0]);
        }

        [Fact]
        public void CsvWritesPrnAndFtm()
        {
            UserSettings.CsvSeparator = CSV.Separator.Semicolon;
            UserSettings.CsvFormated = false;
            UserSettings.CsvNoUsDecimalSeparator = true;
            UserSettings.CsvFileTypes = CSV.FileTypes.PRN;
            string[] prn = Text(Sample.Project("CSV", ".prn"), "Windows-1252").Split('\n');
            // PRN pads each column to its longest entry plus one blank before the separator;
            // "Müller; Hans" has 12 characters, so the Name column is 13 wide.
            Assert.StartsWith("Name         ;Betrag   ;Datum      ;Menge ;Notiz ", prn[0]);
            Assert.StartsWith("Müller; Hans ;1.234,50 ;24.12.2023 ;7     ;erste ", prn[1]);

            UserSettings.CsvFileTypes = CSV.FileTypes.FTM;
            Project project = Sample.Project("CSV", ".ftm");
            // The changed caption contains & and quotes, which the FTM header must escape in its
            // XML while the data line keeps them as they are.
            File.WriteAllText(project.InputFile, Sample.Delimited.Replace("Name;", "Name & \"Ort\";"), Encoding.GetEncoding("Windows-1252"));
            string ftm = Text(project, "Windows-1252");
            Assert.Contains("~   <Field DataType=\"DateTime\" Name=\"Datum\" Format=\"dd.MM.yyyy\" />", ftm);
            Assert.Contains("~   <Field DataType=\"String\" Name=\"Name &amp; &quot;Ort&quot;\" />", ftm);
            Assert.Contains("~ </FieldedText>\nName & \"Ort\";Betrag;Datum;Menge;Notiz\nMüller; Hans;", ftm);
            Assert.Contains("Schmidt;-3,25;01.02.2024;12;", ftm);
        }

        [Fact]
        public void CsvAndPrnWriteNumbersWithUsDecimalSeparator()
        {
            UserSettings.CsvSeparator = CSV.Separator.Semicolon;
            UserSettings.CsvFormated = false;
            UserSettings.CsvNoUsDecimalSeparator = false;
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // With CsvNoUsDecimalSeparator off, the output must show 1234.50 with a point and no
            // group separator, even under de-DE.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                UserSettings.CsvFileTypes = CSV.FileTypes.PRN;
                string[] prn = Text(Sample.Project("CSV", ".prn"), "Windows-1252").Split('\n');
                Assert.StartsWith("Müller; Hans ;1234.50 ;24.12.2023 ;7     ;erste ", prn[1]);

                // fields past the described columns
                UserSettings.CsvFileTypes = CSV.FileTypes.CSV;
                Project project = Sample.Project("CSV", ".csv");
                // Only the first column stays described, yet the remaining fields are still
                // written after it.
                project.ConvertParameter.ColumnCollection.Columns.RemoveRange(1, 4);
                string csv = Text(project, "Windows-1252");
                Assert.Contains("Müller; Hans;1234.50;", csv);
                Assert.Contains(";7;erste\n", csv);
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void AShortLineGivesEmptyTrailingCells()
        {
            UserSettings.JsonTitle = UserSettings.JsonAuthor = "";
            UserSettings.JsonUseDate = false;
            UserSettings.SqlTableName = "kunden";
            foreach (string type in new[] { "JSON", "BSON", "YAML", "SQL", "XML", "PDF", "RTF" })
            {
                Project project = Sample.Project(type, "." + type.ToLowerInvariant());
                // The appended line has two of five fields. Every output type must still convert
                // and log success, and JSON fills the missing cells with null.
                File.AppendAllText(project.InputFile, "Kurz;5\r\n", Encoding.GetEncoding("Windows-1252"));
                FN.Convert(project);
                Assert.Contains("|Info|Die Datei '" + project.OutputFile + "' wurde erfolgreich erzeugt.", File.ReadAllLines(FN.LogFileName)[0]);
                if (type == "JSON")
                    Assert.Contains("{ \"Name\": \"Kurz\", \"Betrag\": 5, \"Datum\": null, \"Menge\": null, \"Notiz\": null }", File.ReadAllText(project.OutputFile));
            }
        }

        [Fact]
        public void SylkWritesNumbersAndTexts()
        {
            UserSettings.SylkDefaultFont = true;
            UserSettings.SylkNoHeader = UserSettings.SylkNoGridlines = UserSettings.SylkSheetProtection = false;
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE, SYLK numbers must still use a point; the text cell is quoted, with its
            // semicolon doubled.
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
            // VECTORS 0,5 means five columns and TUPLES 0,2 two data rows, so the caption line is
            // not counted as data.
            Assert.Contains("VECTORS\n0,5\n\"\"\nTUPLES\n0,2\n", dif);
            Assert.Contains("LABEL\n1,1\n\"Name\"", dif);
            Assert.Contains("BOT\n1,0\n\"Müller; Hans\"\n0,1234.5\nV\n", dif);
            // In DIF data, "0,value" followed by V is a number and "1,0" followed by a quoted
            // string is text, so the empty Notiz becomes "" before the closing "-1,0" EOD.
            Assert.Contains("0,12\nV\n1,0\n\"\"\n-1,0\nEOD", dif);
        }

        [Fact]
        public void HtmlWritesTheTable()
        {
            UserSettings.HtmlHeaderLine = UserSettings.HtmlFooterLine = true;
            string html = Text(Sample.Project("HTML", ".html"), "utf-8");
            Assert.Contains("<th>Name</th>", html);
            // The umlaut is written as an HTML entity, and numbers get right-aligned cells.
            Assert.Contains("<td>M&uuml;ller; Hans</td>", html);
            Assert.Contains("<td align='right'>-3.25</td>", html);
        }

        [Fact]
        public void LatexWritesTheTabular()
        {
            UserSettings.LatexMakeTitle = false;
            Project project = Sample.Project("LaTeX", ".tex");
            // The extra line carries each LaTeX special character, all of which must come out
            // escaped, and its empty fields give empty cells.
            File.AppendAllText(project.InputFile, "Kurz & Co_1;5;;;50% $ # {x} \\ ~ ^\r\n", Encoding.GetEncoding("Windows-1252"));
            string latex = Text(project, "utf-8");
            // The alignments match the sample's columns: text left, numbers right, the date
            // centred.
            Assert.Contains("\\begin{tabular}{|l|r|c|r|l|}", latex);
            Assert.Contains("Müller; Hans & 1234.5 & ", latex);
            Assert.Contains("Kurz \\& Co\\_1 & 5 &  &  & 50\\% \\$ \\# \\{x\\} \\textbackslash{} \\textasciitilde{} \\textasciicircum{} \\\\\n", latex);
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
            // Without caption lines the keys are column letters, and the caption line itself
            // becomes the first record.
            noCaptions.ConvertParameter.HeaderLines = 0;
            Assert.Contains("\n      A: Name\n", Text(noCaptions, "utf-8"));
        }
    }
}
