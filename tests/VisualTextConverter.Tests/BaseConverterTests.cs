/*
 * Exercises BaseConverter's reading side through the Preview converter: splitting fixed-width and
 * delimited lines, turning field text into typed cells, and naming columns when there are no
 * captions. Each test adjusts the project from Sample.Project before anything is read.
 */
using System;
using System.IO;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    /// <summary>
    /// How BaseConverter reads the input and turns fields into cells.
    /// </summary>
    public class BaseConverterTests
    {
        /// <summary>
        /// Writes the input text to the project's input file and opens it; the caller reads with
        /// ReadLine and has to Close the reader.
        /// </summary>
        private static Preview Reader(Project project, string input)
        {
            File.WriteAllText(project.InputFile, input);
            var reader = new Preview(project);
            reader.OpenInput();
            return reader;
        }

        [Fact]
        public void FixedWidthLinesAreCutAtTheBoundariesAfterTheStartLine()
        {
            Project project = Sample.Project("CSV", ".csv");
            ConvertParameter cp = project.ConvertParameter;
            cp.IsOriginFileTypeFixed = true;
            cp.PassEmptyLines = true;
            cp.StartWithLine = 1;
            cp.ColumnCollection.Columns.Clear();
            cp.ColumnCollection.Add(6);
            cp.ColumnCollection.Add(9);
            cp.ColumnCollection.Add(14);
            cp.ColumnCollection.Columns[1].Fomat = ItemFormat.Skip;
            // Boundaries 6, 9 and 14 cut "Meier xxx 1,50" into "Meier ", "xxx" and " 1,50". The
            // middle column is skipped and the others come back trimmed. StartWithLine 1 drops
            // "Kopfzeile", and PassEmptyLines drops the blank line.
            Preview reader = Reader(project, "Kopfzeile\n\nMeier xxx 1,50\nKurz\n");

            Assert.Equal(new[] { "Meier", "1,50" }, reader.ReadLine());
            // A line that ends before a column boundary still yields that column, as an empty
            // string.
            Assert.Equal(new[] { "Kurz", "" }, reader.ReadLine());
            Assert.Null(reader.ReadLine());
            reader.Close();
        }

        [Fact]
        public void DelimitedFieldsKeepQuotedSeparatorsAndFoldRepeatedSeparators()
        {
            Project project = Sample.Project("CSV", ".csv");
            project.ConvertParameter.Separators = new Separators(false, false, false, true, false, false, "");
            project.ConvertParameter.UmpteenSeparatorAsOne = true;
            // Inside the quoted field the doubled quotes become single quotes and the inner blanks
            // stay; the three blanks between fields count as one separator.
            Preview reader = Reader(project, "\"Hans  \"\"Meier\"\"\"   12   x\n");

            Assert.Equal(new[] { "Hans  \"Meier\"", "12", "x" }, reader.ReadLine());
            reader.Close();
        }

        [Fact]
        public void CellsFollowTheColumnFormat()
        {
            var reader = new Preview(Sample.Project("CSV", ".csv"));
            var standard = new ColumnFormat { DecimalSeparator = ",", GroupSeparator = ".", FollowingMinus = true };

            Assert.Null(reader.GetCell(" ", standard));
            // The group point is removed, the comma is read as the decimal point and the trailing
            // minus is applied, so "1.234,50-" becomes -1234.5.
            Assert.Equal(-1234.5, reader.GetCell("1.234,50-", standard));
            Assert.Equal("12a", reader.GetCell("12a", standard));
            Assert.Equal("007", reader.GetCell("007", new ColumnFormat { Fomat = ItemFormat.Text }));
            // With YearDayMonth the middle part is the day, so 2024-01-02 is 1 February. The next
            // case reads a two-digit year with a time, and the impossible 31 February stays text.
            Assert.Equal(new DateTime(2024, 2, 1), reader.GetCell("2024-01-02", new ColumnFormat { Fomat = ItemFormat.Date, DateFormat = DateFormat.YearDayMonth }));
            Assert.Equal(new DateTime(2023, 12, 24, 8, 30, 0), reader.GetCell("12/24/23 8:30", new ColumnFormat { Fomat = ItemFormat.Date, DateFormat = DateFormat.MonthDayYear }));
            Assert.Equal("31.02.2024", reader.GetCell("31.02.2024", new ColumnFormat { Fomat = ItemFormat.Date }));
        }

        [Fact]
        public void HeadersAreNamedLikeSpreadsheetColumns()
        {
            var reader = new Preview(Sample.Project("CSV", ".csv"));
            Assert.Equal(new[] { "A", "Z", "AA", "BA" }, new[] { reader.CreateHeader(0), reader.CreateHeader(25), reader.CreateHeader(26), reader.CreateHeader(52) });
        }
    }
}
