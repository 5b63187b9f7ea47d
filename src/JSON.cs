/*
 * Writes the project's rows as a JSON object: optional title, author and date members, then a
 * "Tabelle" array with one object per data row. Save picks the parameters, from the options dialog
 * when the GUI runs or from UserSettings otherwise. It hands them to DoSave, which emits the text
 * line by line through the base class's WriteLine and finishes with Close. Quote escapes every
 * column name and string value.
 */
using System;
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als JSON-Dokument.
    /// </summary>
    public class JSON : BaseConverterEx
    {
        /// <summary>
        /// Options for one export; an empty title or author, or a false UseDate, leaves out the
        /// matching member.
        /// </summary>
        public struct ConvertParameter
        {
            internal string Title;
            internal string Author;
            internal bool UseDate;
            internal ConvertParameter(string title, string author, bool useDate)
            {
                Title = title;
                Author = author;
                UseDate = useDate;
            }
        }

        internal JSON(Project project)
            : base(project, new UTF8Encoding(false))
        {
        }

        internal override bool Save()
        {
            if (Program.RunGUI)
            {
                object parameter = null;
                // A cancelled dialog returns false and nothing is written; on success the dialog
                // fills parameter with a ConvertParameter boxed as object.
                if (ShowDialog(ref parameter))
                {
                    DoSave((ConvertParameter)parameter);
                    return true;
                }
                return false;
            }
            DoSave(new ConvertParameter(UserSettings.JsonTitle, UserSettings.JsonAuthor, UserSettings.JsonUseDate));
            return true;
        }

        private void DoSave(ConvertParameter convert)
        {
            ColumnFormat[] columns = this.Project.ConvertParameter.ColumnCollection.ToNotSkiped();
            int headerLines = this.Project.ConvertParameter.HeaderLines;

            WriteLine("{");
            if (!string.IsNullOrEmpty(convert.Title))
                WriteLine("  \"Titel\": {0},", Quote(convert.Title));
            if (!string.IsNullOrEmpty(convert.Author))
                WriteLine("  \"Autor\": {0},", Quote(convert.Author));
            if (convert.UseDate)
                WriteLine("  \"Datum\": \"{0:s}\",", DateTime.Now);

            // Spaltenüberschriften, ohne Überschriftenzeile A, B, C, …
            string[] names = new string[columns.Length];
            // A name comes from the first row only when header lines are configured and that row
            // has a non-null cell at the same index; otherwise CreateHeader(j) supplies it, so
            // three columns without header lines get three generated names.
            for (int j = 0; j < names.Length; j++)
                names[j] = Quote((headerLines != 0) && (j < this.Rows[0].Length) && (this.Rows[0][j] != null) ? this.Rows[0][j].ToString() : CreateHeader(j));

            WriteLine("  \"Tabelle\": [");
            // Data starts after the header lines, so with HeaderLines = 1 and five rows, rows 1 to
            // 4 become four objects.
            for (int i = headerLines; i < this.Rows.Count; i++)
            {
                StringBuilder line = new StringBuilder("    {");
                for (int k = 0; k < names.Length; k++)
                {
                    object value = this.GetValue(i, k);
                    line.Append(k == 0 ? " " : ", ").Append(names[k]).Append(": ");
                    if (value == null)
                        line.Append("null");
                    else if (value is int || value is double)
                        line.Append(ToString(value, true));
                    else if (value is DateTime)
                        line.AppendFormat("\"{0:s}\"", value);
                    else
                        line.Append(Quote(value.ToString()));
                }
                // Only the last row's object omits the trailing comma, which keeps the array valid
                // JSON.
                WriteLine(line.Append(i < this.Rows.Count - 1 ? " }," : " }").ToString());
            }
            WriteLine("  ]");
            WriteLine("}");
            Close();
        }

        /// <summary>
        /// Text als JSON-Zeichenkette mit Anführungszeichen.
        /// </summary>
        private static string Quote(string text)
        {
            StringBuilder result = new StringBuilder("\"");
            foreach (char c in text)
            {
                if (c == '"' || c == '\\')
                    result.Append('\\').Append(c);
                else if (c < ' ')
                    result.AppendFormat("\\u{0:x4}", (int)c);
                else
                    result.Append(c);
            }
            return result.Append('"').ToString();
        }
    }
}
