/*
 * Converts the sample to a Palm database and reads its header and record list by byte offsets,
 * decoding text with code page 850 to match the OEM setting.
 */
using System.Linq;
using System.Text;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class PdbTests
    {
        private static int BigEndian(byte[] bytes, int offset, int length)
        {
            // Folds the bytes from high to low: the bytes 00 03 give (0 << 8 | 3) = 3.
            return bytes.Skip(offset).Take(length).Aggregate(0, (value, b) => value << 8 | b);
        }

        [Fact]
        public void WritesPalmDatabase()
        {
            UserSettings.PdbTableName = "Kunden";
            UserSettings.PdbCodePage = CodePageType.OEM;
            UserSettings.PdbCreator = "VTeC";
            UserSettings.DateUseStandard = false;
            UserSettings.DateMask = "dd.MM.yyyy";

            byte[] pdb = Sample.Convert(Sample.Project("PDB", ".pdb"));

            Encoding oem = Encoding.GetEncoding(850);
            Assert.Equal("Kunden", oem.GetString(pdb, 0, 32).TrimEnd('\0'));
            Assert.Equal("DATAVTeC", Encoding.ASCII.GetString(pdb, 60, 8));
            // The record count is a two-byte big-endian value at 76. The 8-byte record entries
            // follow at 78, each starting with a four-byte offset.
            int count = BigEndian(pdb, 76, 2);
            Assert.Equal(3, count);
            var records = Enumerable.Range(0, count).Select(i =>
            {
                // A record ends where the next one starts, and the last one runs to the end of the
                // file.
                int start = BigEndian(pdb, 78 + 8 * i, 4), end = i + 1 < count ? BigEndian(pdb, 78 + 8 * (i + 1), 4) : pdb.Length;
                return oem.GetString(pdb, start, end - start);
            });
            // Here the caption line is a record, each field ends with a zero byte, numbers use a
            // point and dates follow DateMask.
            Assert.Equal(new[] {
                "Name\0Betrag\0Datum\0Menge\0Notiz\0",
                "Müller; Hans\01234.5\024.12.2023\07\0erste\0",
                "Schmidt\0-3.25\001.02.2024\012\0\0" }, records);
        }
    }
}
