using System;
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als OpenDocument-Tabelle.
    /// </summary>
    public class ODS : BaseConverterEx
    {
        public struct ConvertParameter
        {
            internal string SheetName;
            internal ConvertParameter(string sheetName)
            {
                SheetName = sheetName;
            }
        }

        internal ODS(Project project)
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
            DoSave(new ConvertParameter(UserSettings.OdsSheetName));
            return true;
        }

        private void DoSave(ConvertParameter convert)
        {
            throw new NotImplementedException();
        }
    }
}
