/*
 * Saves the rows as a dBase table. The first pass over every column picks a unique field name of
 * up to 10 characters, a type (C, N or D), the decimal places and the field width, all from the
 * data rows after the header lines. The second part writes the 32-byte table header, one 32-byte
 * descriptor per field and the 0x0D terminator. It then writes each row as a fixed-length record
 * encoded as code page 850, and finally the 0x1A end mark. Settings come from the options dialog
 * in GUI mode, otherwise from UserSettings.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als dBase-Tabelle.
    /// </summary>
    public class DBF : BaseConverterEx
    {
        /// <summary>
        /// Herkunft der Feldnamen.
        /// </summary>
        public enum HeaderKind
        {
            /// <summary>Aus der ersten Zeile.</summary>
            FirstLine = 0,
            /// <summary>A, B, C …</summary>
            Alphabetic = 1,
        }

        /// <summary>
        /// Settings for one save: where field names come from, and whether all numbers use a fixed
        /// number of decimal places.
        /// </summary>
        public struct ConvertParameter
        {
            internal HeaderKind HeaderKind;
            internal bool FixFloatingPoint;
            internal int FloatingPoint;
            internal ConvertParameter(HeaderKind headerKind, bool fixFloatingPoint, int floatingPoint)
            {
                HeaderKind = headerKind;
                FixFloatingPoint = fixFloatingPoint;
                FloatingPoint = floatingPoint;
            }
        }

        /// <summary>
        /// No encoding is passed to the base because DoSave writes the file with its own
        /// BinaryWriter.
        /// </summary>
        internal DBF(Project project)
            : base(project, null)
        {
        }

        internal override bool Save()
        {
            // Cancelling the dialog returns false and writes nothing.
            if (Program.RunGUI)
            {
                object parameter = null;
                if (ShowDialog(ref parameter))
                {
                    DoSave((ConvertParameter)parameter);
                    return true;
                }
                return false;
            }
            DoSave(new ConvertParameter(UserSettings.DbfHeaderKind, UserSettings.DbfFixFloatingPoint, UserSettings.DbfFloatingPoint));
            return true;
        }

        private void DoSave(ConvertParameter convert)
        {
            int headerLines = Project.ConvertParameter.HeaderLines;
            int count = 0;
            // The number of fields is the length of the longest row, including header rows.
            foreach (object[] cells in Rows)
                count = Math.Max(count, cells.Length);

            // Feldname, Typ (C Text, N Zahl, D Datum), Breite und Nachkommastellen jeder Spalte;
            var names = new string[count];
            var types = new char[count];
            var widths = new int[count];
            var decimals = new int[count];
            for (int y = 0; y < count; y++)
            {
                // - Feldname: A-Z, 0-9 und _, höchstens 10 Zeichen, eindeutig -
                object caption = convert.HeaderKind == HeaderKind.FirstLine && headerLines > 0 && y < Rows[0].Length ? Rows[0][y] : null;
                string name = caption == null ? CreateHeader(y) : Regex.Replace(ToString(caption).ToUpperInvariant(), "[^A-Z0-9_]", "_");
                name = name.Substring(0, Math.Min(name.Length, 10));
                string stem = name;
                // Duplicates get a number, and the stem is shortened so the name stays within 10
                // characters. Example: a second "AMOUNT" becomes "AMOUNT2", and a second
                // "ABCDEFGHIJ" becomes "ABCDEFGHI2".
                for (int n = 2; Array.IndexOf(names, name) >= 0; n++)
                    name = stem.Substring(0, Math.Min(stem.Length, 10 - n.ToString().Length)) + n;
                names[y] = name;

                // - Typ: Zahlen bleiben N, gemischte Spalten werden C -
                for (int i = headerLines; i < Rows.Count; i++)
                {
                    object value = GetValue(i, y);
                    if (value == null)
                        continue;
                    char type = value is DateTime ? 'D' : value is string ? 'C' : 'N';
                    // The first non-null value sets the type, and any value of another type turns
                    // the column into C. Example: 1.5 followed by "x" gives C.
                    types[y] = types[y] == '\0' || types[y] == type ? type : 'C';
                    // Without fixed decimals, the column keeps the largest number of decimal
                    // places found.
                    if (value is double)
                        decimals[y] = convert.FixFloatingPoint ? convert.FloatingPoint : Math.Max(decimals[y], GetDecimals((double)value));
                }
                if (types[y] != 'N')
                    decimals[y] = 0;
                // A column with only null values becomes a text field.
                if (types[y] == '\0')
                    types[y] = 'C';

                // - Breite -
                widths[y] = 1;
                // The width is the longest formatted value, at least 1 and at most 254. The
                // decimals are already known here, so numbers are measured as they will be
                // written.
                for (int i = headerLines; i < Rows.Count; i++)
                    widths[y] = Math.Min(254, Math.Max(widths[y], Format(GetValue(i, y), types[y], decimals[y]).Length));
            }

            Encoding oem = Encoding.GetEncoding("ibm850");
            DateTime today = DateTime.Today;
            // The extra byte is the deletion flag that starts every record.
            int recordLength = 1;
            foreach (int width in widths)
                recordLength += width;
            using (var writer = new BinaryWriter(File.Create(Project.OutputFile)))
            {
                // - Kopf: Version, Datum, Anzahl Datensätze, Länge von Kopf und Datensatz, Sprachtreiber 0x02 = Code-Page 850 (dBase-Texte sind OEM) -
                writer.Write(new byte[] { 0x03, (byte)(today.Year - 1900), (byte)today.Month, (byte)today.Day });
                // The record count leaves out the header lines.
                writer.Write(Rows.Count - headerLines);
                // The header is 32 bytes plus 32 per field plus the 0x0D terminator. Example: 3
                // fields give 129.
                writer.Write((short)(32 + 32 * count + 1));
                writer.Write((short)recordLength);
                // These 17 zero bytes, the language-driver byte and 2 more zero bytes complete the
                // 32-byte header.
                writer.Write(new byte[17]);
                writer.Write((byte)0x02);
                writer.Write(new byte[2]);

                // - Feldbeschreibungen -
                for (int y = 0; y < count; y++)
                {
                    // The name takes 11 bytes padded with zero bytes; the 10-character limit
                    // leaves at least one zero.
                    writer.Write(Encoding.ASCII.GetBytes(names[y].PadRight(11, '\0')));
                    writer.Write((byte)types[y]);
                    writer.Write(new byte[4]);
                    writer.Write((byte)widths[y]);
                    writer.Write((byte)decimals[y]);
                    writer.Write(new byte[14]);
                }
                writer.Write((byte)0x0D);

                // - Datensätze: Löschkennzeichen und Felder fester Breite, Zahlen rechtsbündig -
                for (int i = headerLines; i < Rows.Count; i++)
                {
                    // A space marks the record as not deleted.
                    var record = new StringBuilder(" ");
                    for (int y = 0; y < count; y++)
                    {
                        string value = Format(GetValue(i, y), types[y], decimals[y]);
                        // Values longer than the field, for example text over 254 characters, are
                        // cut off.
                        if (value.Length > widths[y])
                            value = value.Substring(0, widths[y]);
                        // Numbers are right-aligned and everything else is left-aligned, so each
                        // record is exactly recordLength bytes.
                        record.Append(types[y] == 'N' ? value.PadLeft(widths[y]) : value.PadRight(widths[y]));
                    }
                    writer.Write(oem.GetBytes(record.ToString()));
                }
                // The 0x1A byte marks the end of the file.
                writer.Write((byte)0x1A);
            }
            Close();
        }

        /// <summary>
        /// Anzahl der Nachkommastellen einer Gleitkommazahl.
        /// </summary>
        private static int GetDecimals(double value)
        {
            // The pattern gives at most 15 decimal places with no trailing zeros. Example: 2.50
            // gives "2.5", so 1; 3 gives "3", so 0.
            string text = value.ToString("0.###############", CultureInfo.InvariantCulture);
            int point = text.IndexOf('.');
            return point < 0 ? 0 : text.Length - point - 1;
        }

        /// <summary>
        /// Der Feldinhalt im dBase-Format: N mit Dezimalpunkt, D als JJJJMMTT, C als Text.
        /// </summary>
        private string Format(object value, char type, int decimals)
        {
            if (value == null)
                return "";
            if (type == 'N')
                return ((IFormattable)value).ToString("F" + decimals, CultureInfo.InvariantCulture);
            if (type == 'D')
                return ((DateTime)value).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            return ToString(value);
        }
    }
}
