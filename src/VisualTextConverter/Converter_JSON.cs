using System;
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als JSON-Dokument.
    /// </summary>
    public class JSON : BaseConverterEx
    {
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
            throw new NotImplementedException();
        }
    }
}
