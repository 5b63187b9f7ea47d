/*
 * Converts the shared semicolon sample to a dBASE table and checks the raw bytes: the header
 * fields, one 32-byte field descriptor per column, the record layout and the end marker.
 * UserSettings is static, so the test sets every option the output depends on, and tests in this
 * assembly do not run in parallel.
 */
using System;
using System.Linq;
using System.Text;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class DbfTests
    {
        [Fact]
        public void WritesDbaseTable()
        {
            UserSettings.DbfHeaderKind = DBF.HeaderKind.FirstLine;
            UserSettings.DbfFixFloatingPoint = false;
            UserSettings.DbfFloatingPoint = 4;
            UserSettings.DateUseStandard = false;
            UserSettings.DateMask = "dd.MM.yyyy";

            byte[] dbf = Sample.Convert(Sample.Project("DBF", ".dbf"));

            Assert.Equal(3, dbf[0]);
            // The record count at offset 4 is 2, so the caption line is not stored as a record.
            Assert.Equal(2, BitConverter.ToInt32(dbf, 4));
            int headerLength = BitConverter.ToInt16(dbf, 8), recordLength = BitConverter.ToInt16(dbf, 10);
            // The 32-byte file header, plus five 32-byte descriptors, plus the terminator byte: 32
            // + 160 + 1 = 193.
            Assert.Equal(32 + 5 * 32 + 1, headerLength);
            // Each descriptor is read as its zero-padded 11-byte name, the type at byte 11, the
            // length at 16 and the decimals at 17.
            var fields = Enumerable.Range(0, 5).Select(i => 32 + 32 * i).Select(o =>
                Encoding.ASCII.GetString(dbf, o, 11).TrimEnd('\0') + " " + (char)dbf[o + 11] + " " + dbf[o + 16] + " " + dbf[o + 17]);
            Assert.Equal(new[] { "NAME C 12 0", "BETRAG N 7 2", "DATUM D 8 0", "MENGE N 2 0", "NOTIZ C 5 0" }, fields);
            // 0x0D closes the descriptor list.
            Assert.Equal(0x0D, dbf[headerLength - 1]);
            string records = Encoding.GetEncoding(850).GetString(dbf, headerLength, 2 * recordLength);
            // Each record starts with a one-byte flag (a space), then text left-aligned and
            // numbers right-aligned to field width: 1 + 12 + 7 + 8 + 2 + 5 = 35 bytes, so -3.25
            // becomes '  -3.25'. Dates are yyyyMMdd even though DateMask is set.
            Assert.Equal(" Müller; Hans1234.5020231224 7erste" + " Schmidt       -3.252024020112     ", records);
            // Only the 0x1A end marker may follow the last record.
            Assert.Equal(new byte[] { 0x1A }, dbf.Skip(headerLength + 2 * recordLength));
        }
    }
}
