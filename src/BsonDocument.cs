/*
 * Builds BSON documents in memory. Each item writes a type byte, its key as a zero-terminated
 * UTF-8 string, and then its value through WriteValue. The static ToBytes writes a placeholder
 * length, the elements and a closing zero byte, and then writes the real total length back at the
 * start. Embedded documents and arrays call ToBytes again, so every nested level gets its own
 * length prefix. BinaryWriter writes integers little-endian, as BSON requires.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Visual_Text_Converter {
    /// <summary>
    /// BSON-Dokument: int32 Gesamtlänge, die Elemente, abschließendes 0-Byte.
    /// </summary>
    public class BsonDocument {
        /// <summary>
        /// Items are written in list order.
        /// </summary>
        public List<BsonItem> Items = new List<BsonItem>();

        public byte[] ToBytes() {
            return ToBytes(Items, false);
        }

        /// <param name="isArray">Elemente eines Arrays tragen die Schlüssel "0", "1", …</param>
        internal static byte[] ToBytes(List<BsonItem> items, bool isArray) {
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream)) {
                // This 4-byte placeholder is overwritten once the total length is known. Example:
                // an empty list gives 5 bytes, the length 5 followed by the terminator.
                writer.Write(0);
                for (int i = 0; i < items.Count; i++) {
                    writer.Write((byte)items[i].ElementType);
                    // In arrays the key comes from the position and the item's Key is ignored.
                    writer.Write(Encoding.UTF8.GetBytes(isArray ? i.ToString(CultureInfo.InvariantCulture) : items[i].Key));
                    writer.Write((byte)0);
                    items[i].WriteValue(writer);
                }
                writer.Write((byte)0);
                writer.Seek(0, SeekOrigin.Begin);
                writer.Write((int)stream.Length);
                return stream.ToArray();
            }
        }
    }

    /// <summary>
    /// Ein Element eines BSON-Dokuments: Typ, Schlüssel und Wert.
    /// </summary>
    public abstract class BsonItem {
        public string Key;
        public BSON.BsonElementType ElementType;

        protected BsonItem(string key, BSON.BsonElementType elementType) {
            Key = key;
            ElementType = elementType;
        }

        /// <summary>
        /// Writes only the value bytes; ToBytes has already written the type and key.
        /// </summary>
        internal abstract void WriteValue(BinaryWriter writer);
    }

    public class BsonStringItem : BsonItem {
        public string Value;

        public BsonStringItem(string key, string value)
            : base(key, BSON.BsonElementType.String) {
            Value = value;
        }

        internal override void WriteValue(BinaryWriter writer) {
            byte[] bytes = Encoding.UTF8.GetBytes(Value);
            // The length counts the closing zero byte. Example: "ab" is written as 3, 'a', 'b', 0.
            writer.Write(bytes.Length + 1);
            writer.Write(bytes);
            writer.Write((byte)0);
        }
    }

    public class BsonDateTimeItem : BsonItem {
        public DateTime Value;

        public BsonDateTimeItem(string key, DateTime value)
            : base(key, BSON.BsonElementType.Datetime) {
            Value = value;
        }

        /// <summary>
        /// UTC-Millisekunden seit 1.1.1970.
        /// </summary>
        internal override void WriteValue(BinaryWriter writer) {
            // DateTime values of kind Unspecified are treated as local time by ToUniversalTime.
            // The cast to long drops fractions of a millisecond.
            writer.Write((long)(Value.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds);
        }
    }

    public class BsonNullItem : BsonItem {
        public BsonNullItem(string key)
            : base(key, BSON.BsonElementType.Null) {
        }

        /// <summary>
        /// Null elements have no value bytes; only the type and key are written.
        /// </summary>
        internal override void WriteValue(BinaryWriter writer) {
        }
    }

    public class BsonInt32Item : BsonItem {
        public int Value;

        public BsonInt32Item(string key, int value)
            : base(key, BSON.BsonElementType.Int32) {
            Value = value;
        }

        internal override void WriteValue(BinaryWriter writer) {
            writer.Write(Value);
        }
    }

    public class BsonInt64Item : BsonItem {
        public long Value;

        public BsonInt64Item(string key, long value)
            : base(key, BSON.BsonElementType.Int64) {
            Value = value;
        }

        internal override void WriteValue(BinaryWriter writer) {
            writer.Write(Value);
        }
    }

    public class BsonDoubleItem : BsonItem {
        public double Value;

        public BsonDoubleItem(string key, double value)
            : base(key, BSON.BsonElementType.Double) {
            Value = value;
        }

        internal override void WriteValue(BinaryWriter writer) {
            writer.Write(Value);
        }
    }

    /// <summary>
    /// Eingebettetes Dokument.
    /// </summary>
    public class BsonDocumentItem : BsonItem {
        public List<BsonItem> Value = new List<BsonItem>();

        public BsonDocumentItem(string key)
            : base(key, BSON.BsonElementType.Document) {
        }

        internal override void WriteValue(BinaryWriter writer) {
            // The embedded document carries its own length and terminator.
            writer.Write(BsonDocument.ToBytes(Value, false));
        }
    }

    /// <summary>
    /// Array: ein Dokument mit den Schlüsseln "0", "1", …
    /// </summary>
    public class BsonArrayItem : BsonItem {
        public List<BsonItem> Value = new List<BsonItem>();

        public BsonArrayItem(string key)
            : base(key, BSON.BsonElementType.Array) {
        }

        internal override void WriteValue(BinaryWriter writer) {
            // The same layout as a document, but the keys are the indices.
            writer.Write(BsonDocument.ToBytes(Value, true));
        }
    }
}
