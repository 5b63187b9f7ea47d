using System;
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als XML-Datei.
    /// </summary>
    public class XML : BaseConverterEx
    {
        /// <summary>
        /// Beschreibung der Daten in der Datei, in der Reihenfolge der Optionsseite.
        /// </summary>
        public enum DateiType
        {
            DTD = 0,
            XSD = 1,
            Devoid = 2,
        }

        public struct ConvertParameter
        {
            internal string DatabaseName;
            internal string TableName;
            internal DateiType DateiType;
            internal ConvertParameter(string databaseName, string tableName, DateiType dateiType)
            {
                DatabaseName = databaseName;
                TableName = tableName;
                DateiType = dateiType;
            }
        }

        internal XML(Project project)
            : base(project, Encoding.UTF8)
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
            DoSave(new ConvertParameter(UserSettings.XmlDatabaseName, UserSettings.XmlTableName, UserSettings.XmlDateiType));
            return true;
        }

        private void DoSave(ConvertParameter convert)
        {
            throw new NotImplementedException();
        }
    }
}
