using System;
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

        private void DoSave(ConvertParameter convert)
        {
            throw new NotImplementedException();
        }
    }
}
