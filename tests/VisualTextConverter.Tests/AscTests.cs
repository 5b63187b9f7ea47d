/*
 * Checks ASC output with two spaces of extra column spacing. Each column is as wide as its longest
 * entry plus two, so Name is 12 + 2 = 14 wide and a row totals 48 characters, the same length as
 * the dashed separator line. Dates follow the dd.MM.yyyy mask, lines end in LF only, and an empty
 * cell is still padded to its width.
 */
using System.Text;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class AscTests
    {
        [Fact]
        public void WritesAlignedColumnsWithSeparatorLine()
        {
            UserSettings.AscOutputEncoding = ASC.OutputEncoding.ANSI;
            UserSettings.AscAdditionalColumnSpacing = 2;
            UserSettings.AscUseHeaderSeparateLine = true;
            UserSettings.AscHeaderSeparateCharacter = "-";
            UserSettings.DateUseStandard = false;
            UserSettings.DateMask = "dd.MM.yyyy";

            string text = Encoding.GetEncoding("Windows-1252").GetString(Sample.Convert(Sample.Project("ASC", ".asc")));

            Assert.Equal(new[] {
                "Name          Betrag  Datum       Menge  Notiz  ",
                "------------------------------------------------",
                "Müller; Hans  1234.5  24.12.2023  7      erste  ",
                "Schmidt       -3.25   01.02.2024  12            ",
                "" }, text.Split('\n'));
        }
    }
}
