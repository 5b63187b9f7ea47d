using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als Palm-Datenbank.
    /// </summary>
    public class PDB : BaseConverterEx
    {
        public struct ConvertParameter
        {
            internal string TableName;
            internal CodePageType CodePage;
            internal string Creator;
            internal ConvertParameter(string tableName, CodePageType codePage, string creator)
            {
                TableName = tableName;
                CodePage = codePage;
                Creator = creator;
            }
        }

        internal PDB(Project project)
            : base(project, null)
        {
        }

        internal override bool Save()
        {
            // In GUI mode a cancelled dialog returns false and writes nothing; otherwise the
            // stored user settings are used.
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
            DoSave(new ConvertParameter(UserSettings.PdbTableName, UserSettings.PdbCodePage, UserSettings.PdbCreator));
            return true;
        }

        /// <summary>
        /// Schreibt Kopf (78 Bytes, big-endian), Datensatzliste, 2 Füllbytes und je Zeile einen Datensatz.
        /// Ein Datensatz hält die Zellen der Zeile als Text in der Code-Page, jede mit NUL abgeschlossen;
        /// die Kopfzeilen sind die ersten Datensätze.
        /// </summary>
        private void DoSave(ConvertParameter convert)
        {
            // Ansi selects Windows-1252; any other code page selects code page 850.
            Encoding encoding = Encoding.GetEncoding(convert.CodePage == CodePageType.Ansi ? "Windows-1252" : "ibm850");
            var records = new List<byte[]>();
            foreach (object[] cells in Rows)
            {
                var record = new StringBuilder();
                foreach (object value in cells)
                    record.Append(ToString(value)).Append('\0');
                records.Add(encoding.GetBytes(record.ToString()));
            }

            // - Name: höchstens 31 Zeichen, mit NUL aufgefüllt; ohne Tabellenname der Dateiname wie auf der Optionsseite -
            string name = FN.IsNullOrEmpty(convert.TableName) ? Path.GetFileNameWithoutExtension(Project.OutputFile) : convert.TableName;
            byte[] nameBytes = new byte[32];
            // Encodes at most 31 characters, so the 32nd byte stays 0 and the name is always
            // NUL-terminated.
            encoding.GetBytes(name, 0, Math.Min(name.Length, 31), nameBytes, 0);
            // Seconds since 1904-01-01; Write keeps only the low 32 bits.
            long seconds = (long)(DateTime.Now - new DateTime(1904, 1, 1)).TotalSeconds;
            using (var writer = new BinaryWriter(File.Create(Project.OutputFile)))
            {
                writer.Write(nameBytes);
                Write(writer, 0, 2);                // Attribute
                Write(writer, 1, 2);                // Version
                Write(writer, seconds, 4);          // Erstellt
                Write(writer, seconds, 4);          // Geändert
                writer.Write(new byte[16]);         // letzte Sicherung, Änderungsnummer, AppInfo, SortInfo
                writer.Write(Encoding.ASCII.GetBytes("DATA"));
                // The creator is padded with NUL or cut to exactly four characters.
                writer.Write(encoding.GetBytes(convert.Creator.PadRight(4, '\0').Substring(0, 4)));
                writer.Write(new byte[8]);          // uniqueIDSeed, nextRecordListID
                // Only the low 16 bits of the record count are written.
                Write(writer, records.Count, 2);

                // - Datensatzliste: Offset, Attribute (0) und eindeutige ID (3 Bytes) -
                long offset = 78 + 8 * records.Count + 2;
                for (int i = 0; i < records.Count; i++)
                {
                    Write(writer, offset, 4);
                    // One attribute byte 0, then a 3-byte unique ID counted from 1.
                    Write(writer, i + 1, 4);
                    offset += records[i].Length;
                }
                writer.Write(new byte[2]);
                foreach (byte[] record in records)
                    writer.Write(record);
            }
            Close();
        }

        /// <summary>
        /// Schreibt die Zahl big-endian in length Bytes.
        /// </summary>
        private static void Write(BinaryWriter writer, long value, int length)
        {
            // Most significant byte first: 0x1234 in 2 bytes gives 0x12 0x34; higher bits are
            // dropped.
            for (int i = length - 1; i >= 0; i--)
                writer.Write((byte)(value >> (8 * i)));
        }
    }
}
