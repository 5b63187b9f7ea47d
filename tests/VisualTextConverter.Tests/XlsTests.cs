/*
 * Converts the shared sample project to a BIFF2 .xls byte stream. It then splits the bytes back
 * into records and checks the cell values, the header and footer strings and the protection
 * records produced by the settings. UserSettings is static, so the test assigns every option it
 * relies on before converting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class XlsTests
    {
        [Fact]
        public void XlsRecordsHoldCellsHeaderAndProtection()
        {
            UserSettings.XlsFontStandard = true;
            UserSettings.XlsHeaderLeft = "Seite &S von &A";
            UserSettings.XlsHeaderCenter = "";
            UserSettings.XlsHeaderRight = "&P&N";
            UserSettings.XlsFooterLeft = "";
            UserSettings.XlsFooterCenter = "&D &U";
            UserSettings.XlsFooterRight = "";
            UserSettings.XlsSheetProtection = true;
            UserSettings.XlsSheetProtectionPassword = "password";
            UserSettings.XlsGridLines = true;
            byte[] bytes = Sample.Convert(Sample.Project("XLS", ".xls"));

            // BIFF2: Kennung, Länge, Daten
            var records = new List<KeyValuePair<int, byte[]>>();
            // Each record is a 16-bit id, a 16-bit length and that many bytes. C# evaluates the
            // Add arguments left to right, so the id is read before the length and the data.
            var reader = new BinaryReader(new MemoryStream(bytes));
            while (reader.BaseStream.Position < bytes.Length)
                records.Add(new KeyValuePair<int, byte[]>(reader.ReadUInt16(), reader.ReadBytes(reader.ReadUInt16())));
            // A BIFF2 stream opens with a BOF record (0x0009) and closes with an EOF record
            // (0x000A).
            Assert.Equal(0x0009, records[0].Key);
            Assert.Equal(0x000A, records[records.Count - 1].Key);

            var cells = new Dictionary<string, object>();
            var texts = new Dictionary<int, string>();
            Encoding ansi = Encoding.GetEncoding("Windows-1252");
            foreach (var record in records)
            {
                byte[] d = record.Value;
                // 0x0003 is a NUMBER record with a double at offset 7, and 0x0004 a LABEL with a
                // length byte at offset 7 and ANSI text from offset 8; both are keyed as
                // "row,column".
                if (record.Key == 0x0003 || record.Key == 0x0004)   // Zeile, Spalte, 3 Bytes Attribute, Wert
                    cells[BitConverter.ToUInt16(d, 0) + "," + BitConverter.ToUInt16(d, 2)] = record.Key == 0x0003 ? (object)BitConverter.ToDouble(d, 7) : ansi.GetString(d, 8, d[7]);
                else if (record.Key == 0x0014 || record.Key == 0x0015)
                    texts[record.Key] = ansi.GetString(d, 1, d[0]);
                else if (record.Key == 0x0012 || record.Key == 0x0013)
                    texts[record.Key] = BitConverter.ToUInt16(d, 0).ToString("X4");
            }
            Assert.Equal("Müller; Hans", cells["1,0"]);
            Assert.Equal(1234.5, cells["1,1"]);
            // The date cell is a NUMBER holding the OLE automation day count, not text.
            Assert.Equal(new DateTime(2023, 12, 24).ToOADate(), cells["1,2"]);
            Assert.Equal(-3.25, cells["2,1"]);
            // The second data row has no note, so no cell is written at column 4.
            Assert.False(cells.ContainsKey("2,4"));
            // Platzhalter der Optionsseite in einem Durchgang: &P&N wird &Z&F, nicht erst &S zu &P und dann zu &Z
            Assert.Equal("&LSeite &P von &N&R&Z&F", texts[0x0014]);
            // &D is kept and &U becomes &T, and the empty left and right footer parts are left
            // out.
            Assert.Equal("&C&D &T", texts[0x0015]);
            Assert.Equal("0001", texts[0x0012]);
            Assert.Equal("83AF", texts[0x0013]);   // Excel-Hash von "password"
        }
    }
}
