/*
 * Writes the rows as an Excel 2003 SpreadsheetML workbook, one text line at a time. Save gets the
 * options from the dialog or from UserSettings, and DoSave writes the styles, one worksheet of
 * typed cells and the page setup, then closes the output. The font options go into a single Font
 * tag shared by the default and the header style. Header rows reference the bold header style and
 * dates the short-date style. Null cells are left out, and the next written cell states its column
 * position instead.
 */
using System;
using System.Globalization;
using System.Security;
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als XML-Tabelle (Excel 2003).
    /// </summary>
    public class XMLS : BaseConverterEx
    {
        /// <summary>
        /// Options for one save; the three font fields count only when FontStandard is off, and
        /// each set of three header or footer parts is joined by XLS.GetHeadFoot.
        /// </summary>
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
            // FontStandard replaces all three font options with Arial, size 10 and the standard
            // style.
            string fontName = convert.FontStandard ? "Arial" : convert.FontName;
            int fontSize = convert.FontStandard ? 10 : convert.FontSize;
            OptionsFontStyle fontStyle = convert.FontStandard ? OptionsFontStyle.Standard : convert.FontStyle;
            // The Font tag is left open so each style can add its own attributes and close it;
            // with the standard font the default style gets <Font ss:FontName="Arial"
            // ss:Size="10"/>. Italic sits in this shared part and so also reaches header cells,
            // while the option's bold is added only to the default style.
            string font = string.Format("<Font ss:FontName=\"{0}\" ss:Size=\"{1}\"{2}", SecurityElement.Escape(fontName), fontSize, (fontStyle & OptionsFontStyle.Italic) != 0 ? " ss:Italic=\"1\"" : "");

            WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            WriteLine("<?mso-application progid=\"Excel.Sheet\"?>");
            WriteLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:x=\"urn:schemas-microsoft-com:office:excel\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            WriteLine(" <Styles>");
            WriteLine("  <Style ss:ID=\"Default\" ss:Name=\"Normal\">{0}{1}/></Style>", font, (fontStyle & OptionsFontStyle.Bold) != 0 ? " ss:Bold=\"1\"" : "");
            WriteLine("  <Style ss:ID=\"Header\">{0} ss:Bold=\"1\"/></Style>", font);
            WriteLine("  <Style ss:ID=\"Date\"><NumberFormat ss:Format=\"Short Date\"/></Style>");
            WriteLine(" </Styles>");
            // The same flag writes the sheet's Protected attribute here and the ProtectObjects and
            // ProtectScenarios options further down.
            WriteLine(" <Worksheet ss:Name=\"Tabelle1\"{0}>", convert.SheetProtection ? " ss:Protected=\"1\"" : "");
            WriteLine("  <Table>");
            for (int row = 0; row < Rows.Count; row++)
            {
                // Überschriftszeilen fett; leere Zellen entfallen, die nächste Zelle nennt ihre Spalte
                string style = row < Project.ConvertParameter.HeaderLines ? " ss:StyleID=\"Header\"" : "";
                var line = new StringBuilder("   <Row>");
                bool skipped = false;
                object[] cells = Rows[row];
                for (int col = 0; col < cells.Length; col++)
                {
                    object cell = cells[col];
                    if (cell == null)
                    {
                        skipped = true;
                        continue;
                    }
                    // ss:Index is one-based, so for cells {"a", null, 5} the third is written as
                    // <Cell ss:Index="3". A cell that directly follows a written one needs no
                    // index, and trailing nulls just end the row.
                    line.Append(skipped ? string.Format("<Cell ss:Index=\"{0}\"", col + 1) : "<Cell");
                    skipped = false;
                    // Dates always take the Date style, even in header rows, and are written in
                    // ISO form with milliseconds using the invariant culture.
                    if (cell is DateTime)
                        line.AppendFormat(" ss:StyleID=\"Date\"><Data ss:Type=\"DateTime\">{0}</Data></Cell>", ((DateTime)cell).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture));
                    else if (cell is string)
                        line.AppendFormat("{0}><Data ss:Type=\"String\">{1}</Data></Cell>", style, SecurityElement.Escape((string)cell));
                    else
                        line.AppendFormat("{0}><Data ss:Type=\"Number\">{1}</Data></Cell>", style, ToString(cell, true));
                }
                WriteLine(line.Append("</Row>").ToString());
            }
            WriteLine("  </Table>");
            WriteLine("  <WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\">");
            WriteLine("   <PageSetup>");
            // The joined header and footer text ends up inside an attribute value, so it is
            // escaped here.
            WriteLine("    <Header x:Data=\"{0}\"/>", SecurityElement.Escape(XLS.GetHeadFoot(convert.HeaderLeft, convert.HeaderCenter, convert.HeaderRight)));
            WriteLine("    <Footer x:Data=\"{0}\"/>", SecurityElement.Escape(XLS.GetHeadFoot(convert.FooterLeft, convert.FooterCenter, convert.FooterRight)));
            WriteLine("   </PageSetup>");
            if (convert.GridLines)
                WriteLine("   <Print><Gridlines/></Print>");
            if (convert.SheetProtection)
            {
                WriteLine("   <ProtectObjects>True</ProtectObjects>");
                WriteLine("   <ProtectScenarios>True</ProtectScenarios>");
            }
            WriteLine("  </WorksheetOptions>");
            WriteLine(" </Worksheet>");
            WriteLine("</Workbook>");
            // Close comes after the closing Workbook tag, so it has to stay the last step.
            Close();
        }
    }
}
