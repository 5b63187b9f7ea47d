/*
 * Saves the rows as a plain-text table whose columns line up. DoSave first turns every cell into
 * text and records, for each column, the longest text in it. It then pads each cell to that width
 * plus the extra column spacing and joins the cells of a row into one line. An optional separator
 * line can follow the header rows. In GUI mode the settings come from the options dialog;
 * otherwise they come from UserSettings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als Texttabelle mit ausgerichteten Spalten.
    /// </summary>
    public class ASC : BaseConverterEx
    {
        /// <summary>
        /// Zeichensatz der Ausgabe, in der Reihenfolge der Optionsseite.
        /// </summary>
        public enum OutputEncoding
        {
            ASCII = 0,
            ANSI = 1,
            UTF8 = 2,
        }

        /// <summary>
        /// Settings for one save: the output encoding, the extra spaces after each column, and
        /// whether a separator line follows the header rows and which text repeats in it.
        /// </summary>
        public struct ConvertParameter
        {
            internal OutputEncoding OutputEncoding;
            internal int AdditionalColumnSpacing;
            internal bool UseHeaderSeparateLine;
            internal string HeaderSeparateCharacter;
            internal ConvertParameter(OutputEncoding outputEncoding, int additionalColumnSpacing, bool useHeaderSeparateLine, string headerSeparateCharacter)
            {
                OutputEncoding = outputEncoding;
                AdditionalColumnSpacing = additionalColumnSpacing;
                UseHeaderSeparateLine = useHeaderSeparateLine;
                HeaderSeparateCharacter = headerSeparateCharacter;
            }
        }

        /// <summary>
        /// No encoding is passed to the base because DoSave writes the file itself with
        /// File.WriteAllLines.
        /// </summary>
        internal ASC(Project project)
            : base(project, null)
        {
        }

        internal override bool Save()
        {
            // Cancelling the dialog returns false and writes nothing; after OK, the dialog's
            // object is cast back to this struct.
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
            DoSave(new ConvertParameter(UserSettings.AscOutputEncoding, UserSettings.AscAdditionalColumnSpacing, UserSettings.AscUseHeaderSeparateLine, UserSettings.AscHeaderSeparateCharacter));
            return true;
        }

        private void DoSave(ConvertParameter convert)
        {
            // Zellen als Text und die Breite jeder Spalte;
            var rows = new List<string[]>();
            // Rows may have different cell counts, so a column's width is added when the first row
            // reaching that column appears. Example: rows ["ab","c"] and ["abcd"] give widths
            // [4,1].
            var widths = new List<int>();
            foreach (object[] cells in Rows)
            {
                string[] values = new string[cells.Length];
                for (int column = 0; column < cells.Length; column++)
                {
                    // A null cell becomes an empty string here, so it adds nothing to the width.
                    values[column] = ToString(cells[column]);
                    if (column < widths.Count)
                        widths[column] = Math.Max(widths[column], values[column].Length);
                    else
                        widths.Add(values[column].Length);
                }
                rows.Add(values);
            }

            // Spalten auf die breiteste Zelle plus den zusätzlichen Spaltenabstand auffüllen;
            var lines = new List<string>();
            // The separator spans every column. Example: widths [4,1] with spacing 2 give 6 + 3 =
            // 9 repetitions.
            int lineWidth = 0;
            foreach (int width in widths)
                lineWidth += width + convert.AdditionalColumnSpacing;
            for (int row = 0; row < rows.Count; row++)
            {
                for (int column = 0; column < rows[row].Length; column++)
                    rows[row][column] = rows[row][column].PadRight(widths[column] + convert.AdditionalColumnSpacing);
                lines.Add(String.Concat(rows[row]));

                // - Trennlinie nach den Kopfzeilen -
                if (convert.UseHeaderSeparateLine && row + 1 == Project.ConvertParameter.HeaderLines)
                    lines.Add(new StringBuilder().Insert(0, convert.HeaderSeparateCharacter, lineWidth).ToString());
            }

            // ASCII is the fallback for any value other than ANSI and UTF8. ANSI means code page
            // Windows-1252.
            Encoding encoding = Encoding.ASCII;
            if (convert.OutputEncoding == OutputEncoding.ANSI)
                encoding = Encoding.GetEncoding("Windows-1252");
            else if (convert.OutputEncoding == OutputEncoding.UTF8)
                encoding = Encoding.UTF8;
            // WriteAllLines replaces any existing output file.
            File.WriteAllLines(Project.OutputFile, lines, encoding);
            Close();
        }
    }
}
