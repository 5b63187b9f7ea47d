/*
 * Writes the table as a standalone LaTeX article: a preamble with optional title, author and date,
 * then a centred tabular with one bordered column per non-skipped column and a rule under every
 * row. Save takes the options from a dialog in GUI mode or from user settings and passes them to
 * DoSave. Cell text goes through Escape so it prints literally. The inputenc utf8 line matches the
 * UTF-8 encoding passed to the base class.
 */
using System;
using System.Text;

namespace Visual_Text_Converter {
    public class LaTeX : BaseConverterEx {

        public struct ConvertParameter {
            internal bool MakeTitle;
            internal string Title;
            internal string Author;
            internal bool UseDate;

            internal ConvertParameter(bool makeTitle, string title, string author, bool useDate) {
                MakeTitle = makeTitle;
                Title = title;
                Author = author;
                UseDate = useDate;
            }

        }

        internal LaTeX(Project project)
            : base(project, Encoding.UTF8) {
        }

        /// <summary>
        /// Returns false only when the dialog is cancelled. The parameter that ShowDialog fills
        /// must be a LaTeX.ConvertParameter.
        /// </summary>
        internal override bool Save() {
            if (Program.RunGUI) {
                object parameter = null;
                if (ShowDialog(ref parameter)) {
                    DoSave((ConvertParameter)parameter);
                    return true;
                } else {
                    return false;
                }
            } else {
                DoSave(new ConvertParameter(UserSettings.LatexMakeTitle, UserSettings.LatexTitle, UserSettings.LatexAuthor, UserSettings.LatexUseDate));
                return true;
            }
        }

        private void DoSave(ConvertParameter convert) {
            ColumnFormat[] columns = this.Project.ConvertParameter.ColumnCollection.ToNotSkiped();

            WriteLine("\\documentclass{article}");
            WriteLine("\\usepackage[utf8]{inputenc}");
            // A null title or author passes these checks and yields an empty \title{} or
            // \author{}.
            if (convert.Title != "") {
                WriteLine("\\title{" + convert.Title + "}");
            }
            if (convert.Author != "") {
                WriteLine("\\author{" + convert.Author + "}");
            }
            if (convert.UseDate) {
                WriteLine("\\date{" + DateTime.Now.ToLongDateString() + "}");
            }
            WriteLine("\\begin{document}");
            if (convert.MakeTitle) {
                WriteLine("\\maketitle");
            }
            WriteLine("\\begin{center}");

            // Standard columns are right-aligned, Text columns left-aligned and Date columns
            // centred, each followed by a rule. Standard, Text, Date gives |r|l|c|.
            StringBuilder sbTableParam = new StringBuilder("|");
            for (int colIndex = 0; colIndex < columns.Length; colIndex++) {
                switch (columns[colIndex].Fomat) {
                    case ItemFormat.Standard:
                        sbTableParam.Append("r|");
                        break;

                    case ItemFormat.Text:
                        sbTableParam.Append("l|");
                        break;

                    case ItemFormat.Date:
                        sbTableParam.Append("c|");
                        break;
                }
            }
            WriteLine("\\begin{tabular}{" + sbTableParam.ToString() + "}");
            WriteLine("\\hline");

            // Unlike the BSON and YAML writers, this loop prints the header rows too, in small
            // caps.
            for (int rowIndex = 0; rowIndex < this.Rows.Count; rowIndex++) {
                object[] cells = this.Rows[rowIndex];
                string[] texts = new string[columns.Length];
                for (int colIndex = 0; colIndex < columns.Length; colIndex++) {
                    if (rowIndex < this.Project.ConvertParameter.HeaderLines) {
                        texts[colIndex] = "\\textsc{" + ((colIndex < cells.Length) && (cells[colIndex] != null) ? Escape(cells[colIndex].ToString()) : "") + "}";
                    } else {
                        texts[colIndex] = (colIndex < cells.Length) && (cells[colIndex] != null) ? Escape(cells[colIndex].ToString()) : "";
                    }
                }
                // The C# literal " \\\\" emits \\, which ends the row in LaTeX.
                WriteLine(string.Join(" & ", texts) + " \\\\");
                // After the last header row an extra \hline gives a double rule under the header.
                // With HeaderLines of 0 this never matches.
                if (rowIndex + 1 == this.Project.ConvertParameter.HeaderLines) {
                    WriteLine("\\hline");
                }
                WriteLine("\\hline");
            }

            WriteLine("\\end{tabular}");
            WriteLine("\\end{center}");
            WriteLine("\\end{document}");
            Close();
        }

        /// <summary>
        /// Zeichen, die in LaTeX Befehle einleiten, als Text.
        /// </summary>
        private static string Escape(string text) {
            StringBuilder result = new StringBuilder();
            foreach (char c in text) {
                // Each input character is handled once, so the braces added for \textbackslash{}
                // are not escaped again. Backslash, tilde and caret need text commands because \~
                // and \^ are accents and \\ is a line break. The others only need a backslash:
                // "50% & $5" becomes 50\% \& \$5.
                switch (c) {
                    case '\\':
                        result.Append("\\textbackslash{}");
                        break;
                    case '~':
                        result.Append("\\textasciitilde{}");
                        break;
                    case '^':
                        result.Append("\\textasciicircum{}");
                        break;
                    case '&':
                    case '%':
                    case '$':
                    case '#':
                    case '_':
                    case '{':
                    case '}':
                        result.Append('\\').Append(c);
                        break;
                    default:
                        result.Append(c);
                        break;
                }
            }
            return result.ToString();
        }
    }
}
