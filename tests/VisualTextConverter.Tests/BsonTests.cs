/*
 * Converts the sample to BSON and decodes the bytes with a small reader of its own. The decoded
 * document must hold a title, the conversion date and a Tabelle array with one subdocument per
 * data row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class BsonTests
    {
        [Fact]
        public void BsonFileDecodesIntoTitleDateAndRows()
        {
            UserSettings.BsonTitle = "Kunden";
            UserSettings.BsonAuthor = null;
            UserSettings.BsonUseDate = true;
            byte[] bytes = Sample.Convert(Sample.Project("BSON", ".bson"));

            var reader = new BinaryReader(new MemoryStream(bytes));
            Dictionary<string, object> doc = ReadDocument(reader);
            Assert.Equal(bytes.Length, reader.BaseStream.Position);
            // With BsonAuthor null, no author element is expected.
            Assert.Equal(new[] { "Titel", "Datum", "Tabelle" }, doc.Keys);
            Assert.Equal("Kunden", doc["Titel"]);
            Assert.InRange((DateTime)doc["Datum"], DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
            var rows = (Dictionary<string, object>)doc["Tabelle"];
            Assert.Equal(new[] { "0", "1" }, rows.Keys);
            // Each row keeps its cell types: Betrag is a double, Menge a 32-bit integer, the date
            // is local midnight converted to UTC, and an empty Notiz is BSON null.
            Assert.Equal(new Dictionary<string, object> { { "Name", "Müller; Hans" }, { "Betrag", 1234.5 }, { "Datum", new DateTime(2023, 12, 24).ToUniversalTime() }, { "Menge", 7 }, { "Notiz", "erste" } }, rows["0"]);
            Assert.Equal(new Dictionary<string, object> { { "Name", "Schmidt" }, { "Betrag", -3.25 }, { "Datum", new DateTime(2024, 2, 1).ToUniversalTime() }, { "Menge", 12 }, { "Notiz", null } }, rows["1"]);
        }

        /// <summary>
        /// Reads a BSON document (arrays as documents keyed "0", "1", …) as the BSON specification lays it out.
        /// </summary>
        private static Dictionary<string, object> ReadDocument(BinaryReader reader)
        {
            var doc = new Dictionary<string, object>();
            // The length prefix counts its own four bytes, so the end is the position before the
            // prefix plus its value; C# reads Position before ReadInt32 because operands are
            // evaluated left to right.
            long end = reader.BaseStream.Position + reader.ReadInt32();
            // A type byte of 0 closes the document; every other element is a type byte, a
            // NUL-terminated key and then the value.
            for (byte type; (type = reader.ReadByte()) != 0;)
            {
                var key = new List<byte>();
                for (byte b; (b = reader.ReadByte()) != 0;)
                    key.Add(b);
                object value = null;
                switch (type)
                {
                    case 0x01: value = reader.ReadDouble(); break;
                    case 0x02:
                        // A BSON string's length includes its trailing NUL, which is checked and
                        // dropped before decoding.
                        byte[] text = reader.ReadBytes(reader.ReadInt32());
                        Assert.Equal(0, text[text.Length - 1]);
                        value = Encoding.UTF8.GetString(text, 0, text.Length - 1);
                        break;
                    // Arrays are read like documents, which is why rows appear under the keys "0",
                    // "1".
                    case 0x03: case 0x04: value = ReadDocument(reader); break;
                    // The value is a UTC datetime in milliseconds since the Unix epoch.
                    case 0x09: value = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(reader.ReadInt64()); break;
                    case 0x0a: break;
                    case 0x10: value = reader.ReadInt32(); break;
                    default: throw new InvalidDataException("element type " + type);
                }
                doc.Add(Encoding.UTF8.GetString(key.ToArray()), value);
            }
            // Stopping exactly at the declared length shows that the size prefix matches the
            // content.
            Assert.Equal(end, reader.BaseStream.Position);
            return doc;
        }
    }
}
