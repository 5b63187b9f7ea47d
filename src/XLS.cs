/*
 * Writes the rows as an Excel 2.1 worksheet, a sequence of BIFF records each made of a 16-bit id,
 * a 16-bit length and a body. Save takes the options from the options dialog when the GUI runs and
 * from the user settings otherwise. DoSave then writes, in this order, the start record, two
 * number formats, two fonts, four cell styles, header and footer, print and protection settings,
 * the sheet size, one record per non-null cell and the end record.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als Excel-2.1-Tabelle.
    /// </summary>
    public class XLS : BaseConverterEx
    {
        /// <summary>
        /// FontStandard replaces FontName, FontStyle and FontSize with Arial 10.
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
            : base(project, Encoding.GetEncoding("Windows-1252"))
        {
        }

        /// <summary>
        /// Returns false only when the options dialog is cancelled, and DoSave is skipped then.
        /// </summary>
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

        /// <summary>
        /// Kopf- oder Fußzeile aus linkem, mittlerem und rechtem Abschnitt; die Platzhalter der Optionsseite
        /// (Seite S, Seiten A, Datum D, Zeit U, Pfad P, Datei N, Blatt B) werden zu Excel-Codes (P, N, D, T, Z, F, A).
        /// </summary>
        internal static string GetHeadFoot(string left, string center, string right)
        {
            // E.g. left "&D", an empty center and right "Seite &S von &A" give "&L&D&RSeite &P von
            // &N"; sections are trimmed, and skipped ones get no &L, &C or &R.
            string result = "";
            string[] texts = { left, center, right };
            for (int i = 0; i < texts.Length; i++)
            {
                if (!FN.IsNullOrEmpty(texts[i]))
                    result += "&" + "LCR"[i] + ToSheetCodes(texts[i].Trim());
            }
            return result;
        }

        /// <summary>
        /// Die Platzhalter der Optionsseite als Excel-Codes.
        /// </summary>
        internal static string ToSheetCodes(string text)
        {
            // Each letter maps by its position in SADUPNB to the same position in PNDTZFA, e.g. &U
            // becomes &T; matching is case-sensitive, so &u stays as it is.
            return Regex.Replace(text, "&[SADUPNB]", m => "&" + "PNDTZFA"["SADUPNB".IndexOf(m.Value[1])]);
        }

        /// <summary>
        /// Schreibt einen BIFF-Datensatz; Werte: ushort, double, byte[] (roh) oder string (Länge + Windows-1252, höchstens 255 Zeichen).
        /// </summary>
        private void WriteRecord(BinaryWriter writer, int id, params object[] values)
        {
            // The body is buffered first because the head needs its length; e.g. id 0x0009 with 2
            // and 0x10 gives the bytes 09 00 04 00 02 00 10 00. A value that is not string, ushort
            // or byte[] is unboxed as double, so an int must be converted first.
            var data = new BinaryWriter(new MemoryStream());
            foreach (object value in values)
            {
                if (value is string)
                {
                    // The length byte counts encoded bytes, one per character in Windows-1252, so
                    // texts are cut after 255 characters.
                    byte[] text = OutputStream.Encoding.GetBytes((string)value);
                    data.Write((byte)Math.Min(text.Length, 255));
                    data.Write(text, 0, Math.Min(text.Length, 255));
                }
                else if (value is ushort)
                    data.Write((ushort)value);
                else if (value is byte[])
                    data.Write((byte[])value);
                else
                    data.Write((double)value);
            }
            byte[] bytes = ((MemoryStream)data.BaseStream).ToArray();
            writer.Write((ushort)id);
            writer.Write((ushort)bytes.Length);
            writer.Write(bytes);
        }

        /// <summary>
        /// Schreibt einen FONT-Datensatz (Höhe in Twips, Bit 0 fett, Bit 1 kursiv).
        /// </summary>
        private void WriteFont(BinaryWriter writer, string name, OptionsFontStyle style, int size)
        {
            // Height is points times 20, e.g. 10 gives 200; flag 1 marks a style with the Bold
            // bit, flag 2 one with the Italic bit.
            int flags = ((style & OptionsFontStyle.Bold) != 0 ? 1 : 0) | ((style & OptionsFontStyle.Italic) != 0 ? 2 : 0);
            WriteRecord(writer, 0x0031, (ushort)(size * 20), (ushort)flags, name);
        }

        private void DoSave(ConvertParameter convert)
        {
            // Writes bytes straight to the base stream; the writer is only flushed, not disposed,
            // so the stream stays open for Close.
            var writer = new BinaryWriter(OutputStream.BaseStream);
            // The widest row sets the column count of DIMENSIONS; with no rows it is 0.
            int columns = 0;
            foreach (object[] cells in Rows)
                columns = Math.Max(columns, cells.Length);

            WriteRecord(writer, 0x0009, (ushort)0x0002, (ushort)0x0010);        // BOF, Tabellenblatt
            // Formats and fonts are numbered in write order: General is format 0, the date format
            // 1, and the two fonts below are 0 and 1. The XF loop writes style xf with font xf >>
            // 1 and format 0x40 | (xf & 1), since & binds tighter than |, so xf 3 gives 1, 0,
            // 0x41, 0.
            WriteRecord(writer, 0x001E, "General");                            // Format 0
            WriteRecord(writer, 0x001E, "dd.mm.yyyy");                         // Format 1: Datum

            // Schrift 0 für die Daten, Schrift 1 (fett) für die Überschriftszeilen
            if (convert.FontStandard)
            {
                WriteFont(writer, "Arial", OptionsFontStyle.Standard, 10);
                WriteFont(writer, "Arial", OptionsFontStyle.Bold, 10);
            }
            else
            {
                WriteFont(writer, convert.FontName, convert.FontStyle, convert.FontSize);
                // The header-line font keeps the chosen style and adds Bold to it.
                WriteFont(writer, convert.FontName, convert.FontStyle | OptionsFontStyle.Bold, convert.FontSize);
            }

            // XF 0 Daten, 1 Datum, 2 Überschrift, 3 Überschrift als Datum: Schrift, -, Format (Bit 6 gesperrt), Ausrichtung
            for (int xf = 0; xf < 4; xf++)
                WriteRecord(writer, 0x0043, new byte[] { (byte)(xf >> 1), 0, (byte)(0x40 | xf & 1), 0 });

            // When all three sections are skipped the result is "", and that record is left out.
            string header = GetHeadFoot(convert.HeaderLeft, convert.HeaderCenter, convert.HeaderRight);
            string footer = GetHeadFoot(convert.FooterLeft, convert.FooterCenter, convert.FooterRight);
            if (header.Length > 0)
                WriteRecord(writer, 0x0014, header);
            if (footer.Length > 0)
                WriteRecord(writer, 0x0015, footer);
            WriteRecord(writer, 0x002B, (ushort)(convert.GridLines ? 1 : 0));  // PRINTGRIDLINES
            if (convert.SheetProtection)
            {
                WriteRecord(writer, 0x0012, (ushort)1);                        // PROTECT
                // An empty password keeps the protection flag without a hash record; the hash text
                // is parsed as hexadecimal into 16 bits.
                if (convert.SheetProtectionPassword.Length > 0)
                    WriteRecord(writer, 0x0013, Convert.ToUInt16(XLSX.GetPasswordHash(convert.SheetProtectionPassword), 16));
            }
            // E.g. 10 rows of at most 4 cells give 0, 10, 0, 4.
            WriteRecord(writer, 0x0000, (ushort)0, (ushort)Rows.Count, (ushort)0, (ushort)columns);    // DIMENSIONS

            // Zellen: Attribute 3 Bytes: XF; Format (Bits 0-5) und Schrift (Bits 6-7); Ausrichtung
            for (int row = 0; row < Rows.Count; row++)
            {
                // Rows before HeaderLines use font 1 and so XF 2 or 3; all other rows use font 0
                // and XF 0 or 1.
                int font = row < Project.ConvertParameter.HeaderLines ? 1 : 0;
                object[] cells = Rows[row];
                for (int col = 0; col < cells.Length; col++)
                {
                    int format = cells[col] is DateTime ? 1 : 0;
                    // E.g. a date in a header line gives 3, 0x41, 0.
                    byte[] attributes = { (byte)(font * 2 + format), (byte)(font << 6 | format), 0 };
                    // Dates become OLE automation dates and int or double plain numbers; any other
                    // non-null value is cast to string, so cells must hold only DateTime, int,
                    // double, string or null, and null cells are skipped and stay empty.
                    if (cells[col] is DateTime)
                        WriteRecord(writer, 0x0003, (ushort)row, (ushort)col, attributes, ((DateTime)cells[col]).ToOADate());
                    else if (cells[col] is int || cells[col] is double)
                        WriteRecord(writer, 0x0003, (ushort)row, (ushort)col, attributes, Convert.ToDouble(cells[col]));
                    else if (cells[col] != null)
                        WriteRecord(writer, 0x0004, (ushort)row, (ushort)col, attributes, (string)cells[col]);
                }
            }

            // Flush passes the written bytes on before Close.
            WriteRecord(writer, 0x000A);                                       // EOF
            writer.Flush();
            Close();
        }
    }
}
