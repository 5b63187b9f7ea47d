/*
 * Converts the sample to JSON with a title that holds a quote and a backslash, and compares the
 * whole text. With the author and date off only Titel and Tabelle appear, numbers are JSON
 * numbers, dates are ISO and the empty Notiz is null.
 */
using System;
using System.Text;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class JsonTests
    {
        [Fact]
        public void JsonFileHoldsTitleAndRows()
        {
            UserSettings.JsonTitle = "Kunden \"A\\B\"";
            UserSettings.JsonAuthor = null;
            UserSettings.JsonUseDate = false;
            byte[] bytes = Sample.Convert(Sample.Project("JSON", ".json"));

            string expected = string.Join(Environment.NewLine,
                "{",
                "  \"Titel\": \"Kunden \\\"A\\\\B\\\"\",",
                "  \"Tabelle\": [",
                "    { \"Name\": \"Müller; Hans\", \"Betrag\": 1234.5, \"Datum\": \"2023-12-24T00:00:00\", \"Menge\": 7, \"Notiz\": \"erste\" },",
                "    { \"Name\": \"Schmidt\", \"Betrag\": -3.25, \"Datum\": \"2024-02-01T00:00:00\", \"Menge\": 12, \"Notiz\": null }",
                "  ]",
                "}", "");
            // The strict UTF-8 decoder throws on invalid bytes, and a byte order mark would stay
            // in the string as U+FEFF and break the comparison.
            Assert.Equal(expected, new UTF8Encoding(false, true).GetString(bytes));
        }
    }
}
