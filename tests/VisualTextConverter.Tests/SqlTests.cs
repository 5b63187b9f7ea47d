/*
 * Converts the sample to a MySQL script and compares its lines twice: once with the caption line
 * supplying the column names, and once without any caption line.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class SqlTests
    {
        [Fact]
        public void ScriptCreatesTheTableAndInsertsTheDataRows()
        {
            UserSettings.SqlDataType = SQLDataType.MySQL;
            UserSettings.SqlTableName = "kunden";
            UserSettings.SqlDropTable = true;
            UserSettings.SqlCreateTable = true;
            Project project = Sample.Project("SQL", ".sql");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Even under de-DE the script must write numbers with a point, as the expected INSERT
            // lines show.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Sample.Convert(project);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // a ';' after each statement, no comma before ')', the caption row not inserted, numbers with '.'
            Assert.Equal(new[] {
                "DROP TABLE kunden;",
                "CREATE TABLE kunden (",
                "  Name VARCHAR(12),",
                "  Betrag DOUBLE PRECISION,",
                "  Datum DATETIME,",
                "  Menge INT,",
                "  Notiz VARCHAR(5)",
                ");",
                "INSERT INTO kunden VALUES('Müller; Hans', 1234.5, STR_TO_DATE('2023-12-24 00.00.00', '%Y-%m-%d %H.%i.%s'), 7, 'erste');",
                "INSERT INTO kunden VALUES('Schmidt', -3.25, STR_TO_DATE('2024-02-01 00.00.00', '%Y-%m-%d %H.%i.%s'), 12, NULL);" },
                File.ReadAllLines(project.OutputFile));
        }

        [Fact]
        public void WithoutCaptionLineTheColumnsAreNamedAndTheFirstLineInserted()
        {
            UserSettings.SqlDataType = SQLDataType.MySQL;
            UserSettings.SqlTableName = "kunden";
            UserSettings.SqlDropTable = false;
            UserSettings.SqlCreateTable = true;
            Project project = Sample.Project("SQL", ".sql");
            // Without a caption line the columns are named from A on, and the first line becomes
            // an ordinary data row.
            project.ConvertParameter.HeaderLines = 0;
            Sample.Convert(project);
            string[] lines = File.ReadAllLines(project.OutputFile);

            Assert.Equal("  A VARCHAR(12),", lines[1]);
            Assert.Equal("INSERT INTO kunden VALUES('Name', 'Betrag', 'Datum', 'Menge', 'Notiz');", lines[7]);
            // CREATE, five column lines, ');' and three INSERTs: 1 + 5 + 1 + 3 = 10 lines.
            Assert.Equal(10, lines.Length);
        }
    }
}
