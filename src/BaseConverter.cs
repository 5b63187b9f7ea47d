/*
 * Reads the project's input file as the import wizard shows it, and gives the converters helpers
 * for the output side. On its first call, ReadLine raises UseInputFile once and may open the
 * input. Each line is split either by fixed column widths or by the separator regex, and fields of
 * skipped columns are removed. GetCell turns a field into null, a double, a DateTime or the
 * original text, according to its column format. Output goes through the lazily opened
 * OutputStream, unless a subclass writes its file itself. Close releases both streams.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Visual_Text_Converter {
    /// <summary>
    /// Basis aller Konverter: liest die Eingabedatei so, wie sie der Import-Assistent zeigt, und schreibt die Ausgabedatei.
    /// </summary>
    public abstract class BaseConverter {
        public delegate void UseFileEventHandler(UseFileEventArgs e);

        /// <summary>
        /// Vor dem automatischen Öffnen der Eingabedatei; UseFile = false verhindert es.
        /// </summary>
        public event UseFileEventHandler UseInputFile;

        /// <summary>
        /// Vor dem automatischen Öffnen der Ausgabedatei; UseFile = false verhindert es.
        /// </summary>
        public event UseFileEventHandler UseOutPutFile;

        private Project _project;
        private Encoding _encoding;
        private StreamReader _reader;
        private StreamWriter _writer;
        private Regex _regex;
        /// <summary>
        /// These flags make sure each UseFile event is raised at most once, even when the handler
        /// declines the file.
        /// </summary>
        private bool _inputAsked;
        private bool _outputAsked;

        internal Project Project {
            get {
                return _project;
            }
        }

        /// <summary>
        /// Die Ausgabedatei; wird beim ersten Zugriff geöffnet.
        /// </summary>
        internal StreamWriter OutputStream {
            get {
                // Only the first access raises UseOutPutFile. If the file is declined, _writer
                // stays null from then on.
                if (_writer == null && !_outputAsked) {
                    _outputAsked = true;
                    var e = new UseFileEventArgs();
                    if (UseOutPutFile != null) {
                        UseOutPutFile(e);
                    }
                    if (e.UseFile) {
                        // The false argument overwrites an existing file, using the encoding given
                        // to the constructor.
                        _writer = new StreamWriter(_project.OutputFile, false, _encoding);
                    }
                }
                return _writer;
            }
        }

        /// <param name="project">Projekt</param>
        /// <param name="encoding">Zeichensatz der Ausgabedatei, null ohne Ausgabe.</param>
        internal BaseConverter(Project project, Encoding encoding) {
            _project = project;
            _encoding = encoding;
        }

        internal abstract bool Save();

        /// <summary>
        /// Zeichensatz der Eingabedatei nach ihrer Herkunft; für den Import-Assistenten und die Konverter.
        /// </summary>
        internal static Encoding GetInputEncoding(FileOrigin fileOrigin) {
            switch (fileOrigin) {
                case FileOrigin.ASCII:
                    return Encoding.ASCII;
                case FileOrigin.Ansi:
                    return Encoding.GetEncoding("Windows-1252");
                case FileOrigin.OEM:
                    return Encoding.GetEncoding("ibm850");
                case FileOrigin.EBSDIC:
                    return Encoding.GetEncoding("IBM01141");
                // Any origin not listed above is read as UTF-16 (Encoding.Unicode).
                default:
                    return Encoding.Unicode;
            }
        }

        /// <summary>
        /// Öffnet die Eingabedatei (wieder von vorn) und überspringt die Zeilen vor der Startzeile.
        /// </summary>
        internal StreamReader OpenInput() {
            ConvertParameter cp = _project.ConvertParameter;
            // Each call starts again from the top of the file, so any earlier reader is closed
            // first.
            if (_reader != null) {
                _reader.Close();
            }
            // Marking the input as handled stops ReadLine from raising UseInputFile after an
            // explicit open.
            _inputAsked = true;
            _reader = new StreamReader(_project.InputFile, GetInputEncoding(cp.FileOrigin));
            // The regex is rebuilt on every open, so changed separators or text marks take effect.
            _regex = new Regex(FN.GetPattern(cp.Separators.ToString(), cp.TextDistinctiveMark));
            // Skips StartWithLine lines through ReadInputLine. When PassEmptyLines is set, blank
            // lines are not counted. The loop stops early at the end of the file.
            for (int i = 0; i < cp.StartWithLine && ReadInputLine() != null; i++) {
            }
            return _reader;
        }

        private string ReadInputLine() {
            string line;
            do {
                line = _reader.ReadLine();
            }
            while (line != null && _project.ConvertParameter.PassEmptyLines && line.Trim() == "");
            return line;
        }

        /// <summary>
        /// Liest die nächste Zeile in Felder zerlegt, ohne übersprungene Spalten; null am Ende.
        /// </summary>
        internal string[] ReadLine() {
            // If the handler declines the file, _reader stays null and every call returns null.
            if (_reader == null && !_inputAsked) {
                var e = new UseFileEventArgs();
                if (UseInputFile != null) {
                    UseInputFile(e);
                }
                if (e.UseFile) {
                    OpenInput();
                }
            }
            string line = _reader == null ? null : ReadInputLine();
            if (line == null) {
                return null;
            }
            ConvertParameter cp = _project.ConvertParameter;
            List<ColumnFormat> columns = cp.ColumnCollection.Columns;
            var fields = new List<string>();
            if (cp.IsOriginFileTypeFixed) {
                int start = 0;
                foreach (ColumnFormat column in columns) {
                    // Each field is cut at the running sum of widths and trimmed; past the end of
                    // the line it is empty. Example: widths 3 and 4 with "abcde" give "abc" and
                    // "de".
                    fields.Add(start < line.Length ? line.Substring(start, Math.Min(column.Width, line.Length - start)).Trim() : "");
                    start += column.Width;
                }
            }
            else {
                string mark = cp.TextDistinctiveMark;
                foreach (string field in FN.PrepareVar(_regex.Split(line), cp.UmpteenSeparatorAsOne, mark)) {
                    // A delimited field is unquoted and doubled marks inside it are collapsed.
                    // Example: with mark ", the field "a""b" becomes a"b. A field of length 1 is
                    // never treated as quoted.
                    if (!string.IsNullOrEmpty(mark) && field.Length >= 2 && field.StartsWith(mark) && field.EndsWith(mark)) {
                        fields.Add(field.Substring(1, field.Length - 2).Replace(mark + mark, mark));
                    }
                    else {
                        fields.Add(field);
                    }
                }
            }
            // Removing from the back keeps the indices of earlier fields valid. Fields beyond the
            // defined columns are never removed.
            for (int i = Math.Min(columns.Count, fields.Count) - 1; i >= 0; i--) {
                if (columns[i].Fomat == ItemFormat.Skip) {
                    fields.RemoveAt(i);
                }
            }
            return fields.ToArray();
        }

        internal void WriteLine(string text) {
            OutputStream.WriteLine(text);
        }

        internal void WriteLine(string format, params object[] args) {
            OutputStream.WriteLine(format, args);
        }

        /// <summary>
        /// Schließt Ein- und Ausgabedatei.
        /// </summary>
        internal void Close() {
            if (_reader != null) {
                _reader.Close();
            }
            if (_writer != null) {
                _writer.Close();
            }
        }

        /// <summary>
        /// Zeigt die Optionsseite des Dateityps; OK gibt ihre Einstellungen zurück.
        /// </summary>
        internal bool ShowDialog(ref object parameter) {
            var convertObject = new ConvertObject();
            using (var dialog = new OptionsDialog(convertObject, _project)) {
                // When the dialog is cancelled, parameter is left unchanged. Otherwise it receives
                // the object that was handed to the dialog.
                if (dialog.ShowDialog(Program.MainForm) != DialogResult.OK) {
                    return false;
                }
            }
            parameter = convertObject.Object;
            return true;
        }

        /// <summary>
        /// Der Wert eines Feldes nach dem Format seiner Spalte: null, double, DateTime oder string.
        /// </summary>
        internal object GetCell(string value, ColumnFormat format) {
            // Empty or whitespace-only text is null for every format.
            if (string.IsNullOrEmpty(value) || value.Trim() == "") {
                return null;
            }
            // Without a format, the field is parsed as a number with no separator rules.
            ItemFormat kind = format == null ? ItemFormat.Standard : format.Fomat;
            if (kind == ItemFormat.Text) {
                return value;
            }
            if (kind == ItemFormat.Date) {
                DateTime date;
                // If the date cannot be parsed, the original text is kept.
                return TryParseDate(value, format.DateFormat, out date) ? (object)date : value;
            }
            string number = value.Trim();
            if (format != null) {
                // The group separator is removed before the decimal one becomes a point. Otherwise
                // a "." group separator would delete the new decimal point. Example: "1.234,5-"
                // with FollowingMinus gives "1234,5-", then "1234.5-", then "-1234.5".
                if (!string.IsNullOrEmpty(format.GroupSeparator)) {
                    number = number.Replace(format.GroupSeparator, "");
                }
                if (!string.IsNullOrEmpty(format.DecimalSeparator)) {
                    number = number.Replace(format.DecimalSeparator, ".");
                }
                if (format.FollowingMinus && number.EndsWith("-")) {
                    number = "-" + number.Substring(0, number.Length - 1);
                }
            }
            double result;
            // If parsing fails, the original untrimmed text is returned.
            if (double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out result)) {
                return result;
            }
            return value;
        }

        private static bool TryParseDate(string value, DateFormat dateFormat, out DateTime date) {
            date = DateTime.MinValue;
            // The text is split at every run of non-digits. Example: "31.12.2020 14:05" gives
            // ["31","12","2020","14","05"].
            string[] parts = Regex.Split(value.Trim(), @"\D+");
            if (parts.Length < 3) {
                return false;
            }
            // Stellen von Tag, Monat und Jahr in der Reihenfolge des DateFormat
            int[][] order = {
                new[] { 0, 1, 2 }, new[] { 1, 0, 2 }, new[] { 2, 1, 0 },
                new[] { 2, 0, 1 }, new[] { 0, 2, 1 }, new[] { 1, 2, 0 } };
            // The table row picks which parts hold the day, month and year. Example: order[1]
            // {1,0,2} reads "12/31/2020" as day 31, month 12, year 2020.
            int[] pos = order[(int)dateFormat];
            int[] time = new int[3];
            int day, month, year;
            if (!int.TryParse(parts[pos[0]], out day) || !int.TryParse(parts[pos[1]], out month) || !int.TryParse(parts[pos[2]], out year)) {
                return false;
            }
            // Parts 3 to 5 are hour, minute and second. Missing or unparsable parts stay 0.
            for (int i = 3; i < parts.Length && i < 6; i++) {
                int.TryParse(parts[i], out time[i - 3]);
            }
            // A year written with at most two digits is widened through the invariant calendar's
            // two-digit-year window.
            if (parts[pos[2]].Length <= 2) {
                year = CultureInfo.InvariantCulture.Calendar.ToFourDigitYear(year);
            }
            // Impossible dates such as 31.02. make the DateTime constructor throw; this yields
            // false instead.
            try {
                date = new DateTime(year, month, day, time[0], time[1], time[2]);
                return true;
            }
            catch (ArgumentOutOfRangeException) {
                return false;
            }
        }

        /// <summary>
        /// Spaltenname, wenn die Datei keine Überschrift hat: A, B, … Z, AA, AB, …
        /// </summary>
        internal string CreateHeader(int index) {
            string name = "";
            // Bijective base 26 counting. Example: index 0 gives "A". Index 26 becomes 27:
            // (27-1)%26 = 0 gives "A", then (27-1)/26 = 1 gives another "A", so the result is
            // "AA".
            for (index++; index > 0; index = (index - 1) / 26) {
                name = (char)('A' + (index - 1) % 26) + name;
            }
            return name;
        }

        internal string ToString(object value) {
            return ToString(value, false);
        }

        /// <summary>
        /// Ein Zellwert als Text; Datumswerte wie in den Datumsoptionen eingestellt.
        /// </summary>
        /// <param name="invariant">Zahlen mit Dezimalpunkt ohne Tausendertrennung.</param>
        internal string ToString(object value, bool invariant) {
            if (value is DateTime) {
                DateTime date = (DateTime)value;
                // The short date pattern is used when the standard format is chosen or no mask is
                // set.
                return UserSettings.DateUseStandard || FN.IsNullOrEmpty(UserSettings.DateMask) ? date.ToShortDateString() : date.ToString(UserSettings.DateMask);
            }
            // With invariant set, numbers use a decimal point regardless of the current culture.
            if (invariant && value is IFormattable) {
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            }
            // Convert.ToString turns null into an empty string.
            return Convert.ToString(value);
        }
    }
}
