using System;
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
            Arial = 0,
        }

        /// <summary>
        /// Die Schriften der Schrifttabelle.
        /// </summary>
        internal static class RawFonts
        {
            internal static string[] ToNameArray()
            {
                return Enum.GetNames(typeof(RTFFont));
            }
        }

        public struct ConvertParameter
        {
            internal string HeadLine;
            internal string FootLine;
            internal RTFFont FontName;
            internal OptionsFontStyle FontStyle;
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

        internal RTF(Project project)
            : base(project, Encoding.GetEncoding("Windows-1252"))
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
            DoSave(new ConvertParameter(UserSettings.RtfHeadLine, UserSettings.RtfFootLine, UserSettings.RtfFontName, UserSettings.RtfFontStyle, UserSettings.RtfFontSize));
            return true;
        }

        private void DoSave(ConvertParameter convert)
        {
            throw new NotImplementedException();
        }
    }
}
