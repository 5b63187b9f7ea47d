/*
 * Writes the table as a YAML document: a header mapping with optional Title, Author and Date, and
 * a Records list holding one mapping per data row, keyed by column name. Save takes the options
 * from a dialog in GUI mode or from user settings. Names are derived as in the BSON writer, and
 * header rows are not written as records.
 */
using System;
using System.Globalization;
using System.Text;

namespace Visual_Text_Converter {
    public class YAML : BaseConverterEx {

        public struct ConvertParameter {
            internal string Title;
            internal string Author;
            internal bool UseDate;

            internal ConvertParameter(string title, string author, bool useDate) {
                Title = title;
                Author = author;
                UseDate = useDate;
            }

        }

        internal YAML(Project project)
            : base(project, Encoding.UTF8) {
        }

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
                DoSave(new ConvertParameter(UserSettings.YamlTitle, UserSettings.YamlAuthor, UserSettings.YamlUseDate));
                return true;
            }
        }

        private void DoSave(ConvertParameter convert) {
            // A new NumberFormatInfo has culture-independent settings, so numbers are written with
            // a dot. In a culture with a comma decimal separator, "1,5" parses to 1.5 and is
            // written as 1.5.
            NumberFormatInfo provider = new NumberFormatInfo();
            provider.CurrencyDecimalSeparator = ".";
            provider.CurrencyGroupSeparator = ",";
            ColumnFormat[] columns = this.Project.ConvertParameter.ColumnCollection.ToNotSkiped();

            WriteLine("---");
            if (convert.Title != "") {
                WriteLine("  Title: {0}", convert.Title);
            }
            if (convert.Author != "") {
                WriteLine("  Author: {0}", convert.Author);
            }
            if (convert.UseDate) {
                // The s format gives a sortable date and time without a time zone.
                WriteLine("  Date: {0:s}", DateTime.Now);
            }
            string[] names = new string[columns.Length];
            if (this.Rows.Count != 0) {
                object[] captions = this.Project.ConvertParameter.HeaderLines != 0 ? this.Rows[0] : new object[0];
                for (int j = 0; j < columns.Length; j++) {
                    names[j] = (j < captions.Length) && (captions[j] != null) ? captions[j].ToString() : CreateHeader(j);
                }
            }

            double dValue = 0;
            this.OutputStream.WriteLine("  Records:");
            for (int i = this.Project.ConvertParameter.HeaderLines; i < this.Rows.Count; i++) {
                this.OutputStream.WriteLine("    -");
                for (int k = 0; k < columns.Length; k++) {
                    var value = this.GetValue(i, k);
                    // Missing cells are written as the YAML null. Only Standard cells that parse
                    // as a double are normalised; all others are written as they are, unquoted.
                    if (value == null) {
                        WriteLine("      {0}: null", names[k]);
                    } else if ((columns[k].Fomat == ItemFormat.Standard) && Double.TryParse(value.ToString(), out dValue)) {
                        WriteLine("      {0}: {1}", names[k], dValue.ToString(provider));
                    } else {
                        WriteLine("      {0}: {1}", names[k], value);
                    }
                }
            }
            Close();
        }
    }
}
