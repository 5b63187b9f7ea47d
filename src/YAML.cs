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
            : base(project, System.Text.Encoding.UTF8) {
        }

        internal override bool Save() {
            if (Program.RunGUI) {
                object obj = null;
                if (ShowDialog(ref obj)) {
                    DoSave((ConvertParameter)obj);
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
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            provider.CurrencyDecimalSeparator = ".";
            provider.CurrencyGroupSeparator = ",";
            ColumnFormat[] coluParamArr = this.Project.ConvertParameter.ColumnCollection.ToNotSkiped();

            WriteLine("---");
            if (convert.Title != "") {
                WriteLine("  Title: {0}", convert.Title);
            }
            if (convert.Author != "") {
                WriteLine("  Author: {0}", convert.Author);
            }
            if (convert.UseDate) {
                WriteLine("  Date: {0:s}", DateTime.Now);
            }
            string[] strArr = new string[coluParamArr.Length];
            if (this.Rows.Count != 0) {
                object[] objArr = this.Project.ConvertParameter.HeaderLines != 0 ? this.Rows[0] : new object[0];
                for (int j = 0; j < coluParamArr.Length; j++) {
                    strArr[j] = (j < objArr.Length) && (objArr[j] != null) ? objArr[j].ToString() : CreateHeader(j);
                }
            }

            double dValue = 0;
            this.OutputStream.WriteLine("  Records:");
            for (int i = this.Project.ConvertParameter.HeaderLines; i < this.Rows.Count; i++) {
                this.OutputStream.WriteLine("    -");
                for (int k = 0; k < coluParamArr.Length; k++) {
                    var value = this.GetValue(i, k);
                    if (value == null) {
                        WriteLine("      {0}: null", strArr[k]);
                    } else if ((coluParamArr[k].Fomat == ItemFormat.Standard) && Double.TryParse(value.ToString(), out dValue)) {
                        WriteLine("      {0}: {1}", strArr[k], dValue.ToString(provider));
                    } else {
                        WriteLine("      {0}: {1}", strArr[k], value);
                    }
                }
            }
            Close();
        }
    }
}
