using System;
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als Texttabelle mit ausgerichteten Spalten.
    /// </summary>
    public class ASC : BaseConverterEx
    {
        /// <summary>
        /// Zeichensatz der Ausgabe, in der Reihenfolge der Optionsseite.
        /// </summary>
        public enum OutputEncoding
        {
            ASCII = 0,
            ANSI = 1,
            UTF8 = 2,
        }

        public struct ConvertParameter
        {
            internal OutputEncoding OutputEncoding;
            internal int AdditionalColumnSpacing;
            internal bool UseHeaderSeparateLine;
            internal string HeaderSeparateCharacter;
            internal ConvertParameter(OutputEncoding outputEncoding, int additionalColumnSpacing, bool useHeaderSeparateLine, string headerSeparateCharacter)
            {
                OutputEncoding = outputEncoding;
                AdditionalColumnSpacing = additionalColumnSpacing;
                UseHeaderSeparateLine = useHeaderSeparateLine;
                HeaderSeparateCharacter = headerSeparateCharacter;
            }
        }

        internal ASC(Project project)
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
            DoSave(new ConvertParameter(UserSettings.AscOutputEncoding, UserSettings.AscAdditionalColumnSpacing, UserSettings.AscUseHeaderSeparateLine, UserSettings.AscHeaderSeparateCharacter));
            return true;
        }

        private void DoSave(ConvertParameter convert)
        {
            throw new NotImplementedException();
        }
    }
}
