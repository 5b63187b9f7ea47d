using System.IO;
using System.Text;
using Visual_Text_Converter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VisualTextConverter.Tests
{
    /// <summary>
    /// Sample inputs and projects for the conversion tests.
    /// </summary>
    internal static class Sample
    {
        /// <summary>
        /// Semicolon-separated, Windows-1252, a header line, a quoted field holding a semicolon,
        /// decimal-comma numbers, dates (day.month.year) and an empty field.
        /// </summary>
        internal const string Delimited =
            "Name;Betrag;Datum;Menge;Notiz\r\n" +
            "\"Müller; Hans\";1.234,50;24.12.2023;7;erste\r\n" +
            "Schmidt;-3,25;01.02.2024;12;\r\n";

        /// <summary>
        /// A project of the given type that reads <see cref="Delimited"/>: Name and Notiz are text, Datum a date.
        /// </summary>
        internal static Project Project(string fileType, string extension)
        {
            // All tests share this folder; the file type in each name keeps types from sharing
            // files.
            string dir = Path.Combine(Path.GetTempPath(), "vtc-tests");
            Directory.CreateDirectory(dir);
            string input = Path.Combine(dir, "input-" + fileType + ".txt");
            File.WriteAllText(input, Delimited, Encoding.GetEncoding("Windows-1252"));
            var project = new Project { Name = "Sample", InputFile = input, OutputFile = Path.Combine(dir, "output-" + fileType + extension), FileType = fileType };
            // Deleting first means the File.Exists check in Convert proves this run wrote the
            // file.
            File.Delete(project.OutputFile);
            ConvertParameter cp = project.ConvertParameter;
            cp.FileOrigin = FileOrigin.Ansi;
            cp.HeaderLines = 1;
            // Only the second flag, the semicolon, is set, as the ";#" round trip in
            // ProjectFileTests shows.
            cp.Separators = new Separators(false, true, false, false, false, false, "");
            cp.TextDistinctiveMark = "\"";
            // One format per input column, in order; width 0 is used as the input is delimited.
            ItemFormat[] formats = { ItemFormat.Text, ItemFormat.Standard, ItemFormat.Date, ItemFormat.Standard, ItemFormat.Text };
            foreach (ItemFormat format in formats)
                cp.ColumnCollection.Columns.Add(new ColumnFormat(0) { Fomat = format, DateFormat = DateFormat.DayMonthYear });
            return project;
        }

        /// <summary>
        /// Converts the project as the command line does and returns the output file's bytes.
        /// </summary>
        internal static byte[] Convert(Project project)
        {
            FN.Convert(project);
            // The message names the log to read when no file was written.
            Assert.True(File.Exists(project.OutputFile), "no output: see the log " + FN.LogFileName);
            return File.ReadAllBytes(project.OutputFile);
        }
    }
}
