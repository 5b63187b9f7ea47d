using System;
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als XML-Tabelle (Excel 2003).
    /// </summary>
    public class XMLS : BaseConverterEx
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
            internal bool GridLines;
            internal ConvertParameter(bool fontStandard, string fontName, OptionsFontStyle fontStyle, int fontSize, string headerLeft, string headerCenter, string headerRight, string footerLeft, string footerCenter, string footerRight, bool sheetProtection, bool gridLines)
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
                GridLines = gridLines;
            }
        }

        internal XMLS(Project project)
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
            DoSave(new ConvertParameter(UserSettings.XmlSFontStandard, UserSettings.XmlSFontName, UserSettings.XmlSFontStyle, UserSettings.XmlSFontSize, UserSettings.XmlSHeaderLeft, UserSettings.XmlSHeaderCenter, UserSettings.XmlSHeaderRight, UserSettings.XmlSFooterLeft, UserSettings.XmlSFooterCenter, UserSettings.XmlSFooterRight, UserSettings.XmlSSheetProtection, UserSettings.XmlSGridLines));
            return true;
        }

        private void DoSave(ConvertParameter convert)
        {
            throw new NotImplementedException();
        }
    }
}
