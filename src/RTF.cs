/*
 * Writes the converted rows as one RTF table with optional header and footer lines. Save takes
 * font and header/footer options from the options dialog when the GUI runs and from the user
 * settings otherwise. DoSave then writes the document head with the font table, the header and
 * footer groups, one table row per entry of Rows and the closing brace, and calls Close last.
 * RTFFont values serve directly as font table indexes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als Tabelle in einem RTF-Dokument.
    /// </summary>
    public class RTF : BaseConverterEx
    {
        /// <summary>
        /// Die Schriften der Schrifttabelle, in der Reihenfolge von RawFonts.
        /// </summary>
        public enum RTFFont
        {
            /// <summary>
            /// These values are the \f indexes of the font table, so they must follow the order of
            /// RawFonts.Items.
            /// </summary>
            Arial = 0,
            CourierNew = 1,
            TimesNewRoman = 2,
            Verdana = 3,
        }

        /// <summary>
        /// Die Schriften der Schrifttabelle.
        /// </summary>
        internal static class RawFonts
        {
            /// <summary>
            /// Schriftfamilie und Name, wie sie in der Schrifttabelle stehen.
            /// </summary>
            internal static readonly string[] Items = { @"\fswiss Arial", @"\fmodern Courier New", @"\froman Times New Roman", @"\fswiss Verdana" };

            /// <summary>
            /// Drops everything up to the first space, e.g. "\froman Times New Roman" gives "Times
            /// New Roman".
            /// </summary>
            internal static string[] ToNameArray()
            {
                return Items.Select(item => item.Substring(item.IndexOf(' ') + 1)).ToArray();
            }

            /// <summary>
            /// Die Schrifttabelle: \f0 … in der Reihenfolge von RTFFont.
            /// </summary>
            internal static string ToFontTable()
            {
                // Index 0 gives {\f0\fswiss Arial;}; the doubled braces in the format are literal
                // braces.
                return @"{\fonttbl" + String.Concat(Items.Select((item, index) => String.Format(@"{{\f{0}{1};}}", index, item))) + "}";
            }
        }

        public struct ConvertParameter
        {
            internal string HeadLine;
            internal string FootLine;
            internal RTFFont FontName;
            internal OptionsFontStyle FontStyle;
            /// <summary>
            /// In points; DoSave doubles it because \fs counts half-points.
            /// </summary>
            internal int FontSize;
            internal ConvertParameter(string headLine, string footLine, RTFFont fontName, OptionsFontStyle fontStyle, int fontSize)
            {
                HeadLine = headLine;
                FootLine = footLine;
                FontName = fontName;
                FontStyle = fontStyle;
                FontSize = fontSize;
            }
        }

        /// <summary>
        /// Windows-1252 matches the \ansicpg1252 declared in the document head.
        /// </summary>
        internal RTF(Project project)
            : base(project, Encoding.GetEncoding("Windows-1252"))
        {
        }

        /// <summary>
        /// Returns false only when the options dialog is cancelled, and DoSave is skipped then.
        /// </summary>
        internal override bool Save()
        {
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
            DoSave(new ConvertParameter(UserSettings.RtfHeadLine, UserSettings.RtfFootLine, UserSettings.RtfFontName, UserSettings.RtfFontStyle, UserSettings.RtfFontSize));
            return true;
        }

        private void DoSave(ConvertParameter convert)
        {
            int count = Project.ConvertParameter.ColumnCollection.ToNotSkiped().Length;
            var now = DateTime.Now;
            // - Schrift, Größe (halbe Punkte) und Stil für Text, Kopf- und Fußzeile -
            string font = String.Format(@"\f{0}\fs{1}{2}{3}", (int)convert.FontName, convert.FontSize * 2,
                convert.FontStyle == OptionsFontStyle.Bold || convert.FontStyle == OptionsFontStyle.Bold_Italic ? @"\b" : "",
                convert.FontStyle == OptionsFontStyle.Italic || convert.FontStyle == OptionsFontStyle.Bold_Italic ? @"\i" : "");
            // The font string, e.g. \f1\fs20\b\i for Courier New, 10 point, Bold_Italic, follows
            // this head and is repeated inside the header and footer groups.
            WriteLine(@"{\rtf1\ansi\ansicpg1252\deff0" + RawFonts.ToFontTable());
            WriteLine(font);
            // Placeholders are expanded before Escape, so braces or backslashes in the output path
            // get escaped too.
            if (!FN.IsNullOrEmpty(convert.HeadLine))
                WriteLine(@"{{\header\pard{0} {1}\par}}", font, Escape(GetExpandHeadFootLine(convert.HeadLine, now)));
            if (!FN.IsNullOrEmpty(convert.FootLine))
                WriteLine(@"{{\footer\pard{0} {1}\par}}", font, Escape(GetExpandHeadFootLine(convert.FootLine, now)));

            // - Tabelle: Spalten gleich breit über 9000 twips -
            string cells = String.Concat(Enumerable.Range(1, count).Select(y => @"\cellx" + (y * 9000 / count)));
            // Each row repeats its own definition; with 3 columns the right cell edges are
            // \cellx3000\cellx6000\cellx9000, and the last edge is 9000 for any count.
            for (int i = 0; i < Rows.Count; i++)
                WriteLine(@"\trowd\trgaph70{0}\pard\intbl {1}\row", cells,
                    String.Concat(Enumerable.Range(0, count).Select(y => Escape(ToString(GetValue(i, y))) + @"\cell ")));
            // Ends the last paragraph and the group opened by {\rtf1.
            WriteLine(@"\pard\par}");
            Close();
        }

        /// <summary>
        /// &amp;DATUM and &amp;ZEIT take the current culture's short date and time, &amp;PFAD the
        /// output file's folder and &amp;DATEI its file name.
        /// </summary>
        private string GetExpandHeadFootLine(string text, DateTime dateTime)
        {
            return text.Replace("&DATUM", dateTime.ToShortDateString()).Replace("&ZEIT", dateTime.ToShortTimeString())
                .Replace("&PFAD", Path.GetDirectoryName(Project.OutputFile)).Replace("&DATEI", Path.GetFileName(Project.OutputFile));
        }

        /// <summary>
        /// \, { und } mit \ davor, Zeichen über ASCII als \uN?.
        /// </summary>
        private static string Escape(string text)
        {
            var result = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}')
                    result.Append('\\').Append(c);
                else if (c > 127)
                    result.Append(@"\u").Append((short)c).Append('?');
                else
                    result.Append(c);
            }
            return result.ToString();
        }
    }
}
