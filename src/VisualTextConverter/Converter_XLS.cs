using System;
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als Excel-2.1-Tabelle.
    /// </summary>
    public class XLS : BaseConverterEx
    {
        public struct ConvertParameter
        {
            internal bool FontStandard;
            internal string FontName;
            internal OptionsFontStyle FontStyle;
            internal int FontSize;
            internal string HeaderLeft;
            internal string HeaderCenter;
            internal string HeaderRight;
            internal string FooterLeft;
            internal string FooterCenter;
            internal string FooterRight;
            internal bool SheetProtection;
            internal string SheetProtectionPassword;
            internal bool GridLines;
            internal ConvertParameter(bool fontStandard, string fontName, OptionsFontStyle fontStyle, int fontSize, string headerLeft, string headerCenter, string headerRight, string footerLeft, string footerCenter, string footerRight, bool sheetProtection, string sheetProtectionPassword, bool gridLines)
            {
                FontStandard = fontStandard;
                FontName = fontName;
                FontStyle = fontStyle;
                FontSize = fontSize;
                HeaderLeft = headerLeft;
                HeaderCenter = headerCenter;
                HeaderRight = headerRight;
                FooterLeft = footerLeft;
                FooterCenter = footerCenter;
                FooterRight = footerRight;
                SheetProtection = sheetProtection;
                SheetProtectionPassword = sheetProtectionPassword;
                GridLines = gridLines;
            }
        }

        internal XLS(Project project)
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
            DoSave(new ConvertParameter(UserSettings.XlsFontStandard, UserSettings.XlsFontName, UserSettings.XlsFontStyle, UserSettings.XlsFontSize, UserSettings.XlsHeaderLeft, UserSettings.XlsHeaderCenter, UserSettings.XlsHeaderRight, UserSettings.XlsFooterLeft, UserSettings.XlsFooterCenter, UserSettings.XlsFooterRight, UserSettings.XlsSheetProtection, UserSettings.XlsSheetProtectionPassword, UserSettings.XlsGridLines));
            return true;
        }

        private void DoSave(ConvertParameter convert)
        {
            throw new NotImplementedException();
        }
    }
}
