/*
 * Writes the input records as a SYLK spreadsheet in ISO-8859-1: an ID record, an options record,
 * two font records, optional sheet records, cell records for each line and a closing E record.
 * Save gets the options from a dialog or from UserSettings and passes them to DoSave as a
 * ConvertParameter. DoSave reads records one at a time with ReadLine and writes each one with
 * WriteLineItems. That method types each field through GetCell with the matching non-skipped
 * column format and escapes string values through ChangeText with the _mask table.
 */
namespace Visual_Text_Converter
{
    using System;

    public class SYLK : BaseConverter
    {
        /// <summary>
        /// Character replacements applied in array order by ChangeText. The semicolon, which
        /// separates SYLK fields, is doubled first; order matters because several replacement
        /// sequences contain a semicolon themselves, which a later doubling pass would double
        /// again.
        /// </summary>
        private NotationTags[] _mask = new NotationTags[] { 
            new NotationTags(";", ";;"), new NotationTags("¨", "\x001bNH "), new NotationTags("´", "\x001bNB "), new NotationTags("À", "\x001bNAA"), new NotationTags("Á", "\x001bNBA"), new NotationTags("Â", "\x001bNCA"), new NotationTags("Ã", "\x001bNDA"), new NotationTags("Ä", "\x001bNHA"), new NotationTags("Å", "\x001bNJA"), new NotationTags("Ç", "\x001bNKC"), new NotationTags("È", "\x001bNAE"), new NotationTags("É", "\x001bNBE"), new NotationTags("Ê", "\x001bNCE"), new NotationTags("Ë", "\x001bNHE"), new NotationTags("Ì", "\x001bNAI"), 
            new NotationTags("Í", "\x001bNBI"), new NotationTags("Î", "\x001bNCI"), new NotationTags("Ï", "\x001bNHI"), new NotationTags("Ñ", "\x001bNDN"), new NotationTags("Ò", "\x001bNAO"), new NotationTags("Ó", "\x001bNBO"), new NotationTags("Ô", "\x001bNCO"), new NotationTags("Õ", "\x001bNDO"), new NotationTags("Ö", "\x001bNHO"), new NotationTags("Ù", "\x001bNAU"), new NotationTags("Ú", "\x001bNBU"), new NotationTags("Û", "\x001bNCU"), new NotationTags("Ü", "\x001bNHU"), new NotationTags("à", "\x001bNAa"), new NotationTags("á", "\x001bNBa"), new NotationTags("â", "\x001bNCa"), 
            new NotationTags("ã", "\x001bNDa"), new NotationTags("ä", "\x001bNHa"), new NotationTags("å", "\x001bNJa"), new NotationTags("ç", "\x001bNKc"), new NotationTags("è", "\x001bNAe"), new NotationTags("é", "\x001bNBe"), new NotationTags("ê", "\x001bNCe"), new NotationTags("ë", "\x001bNHe"), new NotationTags("ì", "\x001bNAi"), new NotationTags("í", "\x001bNBi"), new NotationTags("î", "\x001bNCi"), new NotationTags("ï", "\x001bNHi"), new NotationTags("ñ", "\x001bNDn"), new NotationTags("ò", "\x001bNAo"), new NotationTags("ó", "\x001bNBo"), new NotationTags("ô", "\x001bNCo"), 
            new NotationTags("õ", "\x001bNDo"), new NotationTags("ö", "\x001bNHo"), new NotationTags("ù", "\x001bNAu"), new NotationTags("ú", "\x001bNBu"), new NotationTags("û", "\x001bNCu"), new NotationTags("ü", "\x001bNHu"), new NotationTags("ÿ", "\x001bNHy"), new NotationTags("\x007f", "\x001b'?"), new NotationTags("€", "\x001b(0"), new NotationTags("\x0081", "\x001b(1"), new NotationTags("‚", "\x001b(2"), new NotationTags("ƒ", "\x001b(3"), new NotationTags("„", "\x001b(4"), new NotationTags("…", "\x001b(5"), new NotationTags("†", "\x001b(6"), new NotationTags("‡", "\x001b(7"), new NotationTags("ˆ", "\x001b(8"), 
            new NotationTags("‰", "\x001b(9"), new NotationTags("Š", "\x001b(:"), new NotationTags("‹", "\x001b(;"), new NotationTags("Œ", "\x001bNj"), new NotationTags("\x008d", "\x001b(="), new NotationTags("Ž", "\x001b(>"), new NotationTags("\x008f", "\x001b(?"), new NotationTags("\x0090", "\x001b)0"), new NotationTags("‘", "\x001b)1"), new NotationTags("’", "\x001b)2"), new NotationTags("“", "\x001b)3"), new NotationTags("”", "\x001b)4"), new NotationTags("•", "\x001b)5"), new NotationTags("–", "\x001b)6"), new NotationTags("—", "\x001b)7"), new NotationTags("˜", "\x001b)8"), 
            new NotationTags("™", "\x001b)9"), new NotationTags("š", "\x001b):"), new NotationTags("›", "\x001b);"), new NotationTags("œ", "\x001bNz"), new NotationTags("\x009d", "\x001b)="), new NotationTags("ž", "\x001b)>"), new NotationTags("Ÿ", "\x001b)?"), new NotationTags("\x00a0", "\x001b*0"), new NotationTags("¡", "\x001bN!"), new NotationTags("£", "\x001bN#"), new NotationTags("¤", "\x001bN("), new NotationTags("¥", "\x001bN%"), new NotationTags("¦", "\x001b*6"), new NotationTags("§", "\x001bN'"), new NotationTags("©", "\x001bNS"), new NotationTags("ª", "\x001bNc"), new NotationTags("«", "\x001bN+"), 
            new NotationTags("¬", "\x001b*<"), new NotationTags("\x00ad", "\x001b*="), new NotationTags("®", "\x001bNR"), new NotationTags("¯", "\x001b*?"), new NotationTags("°", "\x001bN0"), new NotationTags("±", "\x001bN1"), new NotationTags("²", "\x001bN2"), new NotationTags("³", "\x001bN3"), new NotationTags("µ", "\x001bN5"), new NotationTags("¶", "\x001bN6"), new NotationTags("·", "\x001bN7"), new NotationTags("¸", "\x001b+8"), new NotationTags("¹", "\x001bNQ"), new NotationTags("º", "\x001bNk"), new NotationTags("»", "\x001bN;"), new NotationTags("¼", "\x001bN<"), 
            new NotationTags("½", "\x001bN="), new NotationTags("¾", "\x001bN>"), new NotationTags("¿", "\x001bN?"), new NotationTags("Æ", "\x001bNa"), new NotationTags("Ð", "\x001bNb"), new NotationTags("×", "\x001b-7"), new NotationTags("Ø", "\x001bNi"), new NotationTags("Ý", "\x001b-="), new NotationTags("Þ", "\x001bNl"), new NotationTags("ß", "\x001bN{"), new NotationTags("æ", "\x001bNq"), new NotationTags("ð", "\x001bNs"), new NotationTags("÷", "\x001b/7"), new NotationTags("ø", "\x001bNy"), new NotationTags("ý", "\x001b/="), new NotationTags("þ", "\x001bN|"), 
            new NotationTags("¢", "\x001bN")
         };

        /// <summary>
        /// The output encoding is fixed to ISO-8859-1, one byte per character; characters in _mask
        /// are written as their replacement sequences instead.
        /// </summary>
        internal SYLK(Project project) : base(project, System.Text.Encoding.GetEncoding("iso-8859-1"))
        {
        }

        /// <summary>
        /// Returns an empty string when the check holds; otherwise replaces every occurrence of
        /// each _mask character in turn. Example: a;b becomes a;;b.
        /// </summary>
        private string ChangeText(string text)
        {
            if (FN.IsNullOrEmpty(text))
            {
                return "";
            }
            System.Text.StringBuilder builder = new System.Text.StringBuilder(text);
            foreach (NotationTags tags in this._mask)
            {
                builder.Replace(tags.Character, tags.Notation);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Writes a P font record. Size is multiplied by 20, so 10 gives M200, and the style suffix
        /// is looked up by the enum's numeric value, which must lie between 0 and 3 or the array
        /// index throws.
        /// </summary>
        private void WriteFont(string name, OptionsFontStyle style, int size)
        {
            string[] styles = new string[] { "", ";SI", ";SB", ";SBI" };
            this.WriteLine("P;E{0};M{1}{2}", name, size * 20, styles[(int)style]);
        }

        private void WriteLineItems(string[] items, int lineIndex, ConvertParameter convert, ColumnFormat[] columns)
        {
            if (lineIndex < this.Project.ConvertParameter.HeaderLines)
            {
                this.WriteLine("F;S{0}2;R{1}", (lineIndex == (this.Project.ConvertParameter.HeaderLines - 1)) ? "DBM" : "DM", lineIndex + 1);
            }
            // With sheet protection on, ;P is appended to every cell record.
            string protection = convert.SheetProtection ? ";P" : "";
            for (int i = 0; i < items.Length; i++)
            {
                // Fields beyond the non-skipped column list get a null format. GetCell's result
                // decides the record type, and a null result writes nothing for that field.
                object value = this.GetCell(items[i], (i < columns.Length) ? columns[i] : null);
                if (value != null)
                {
                    if (value is DateTime)
                    {
                        // Dates are written quoted, using DateTime.ToString with the current
                        // culture; doubles are written unquoted through ToString(value, true);
                        // strings are written quoted after escaping. A non-null value of any other
                        // type writes no record.
                        this.WriteLine("C;Y{0};X{1}{2};K\"{3}\"", lineIndex + 1, i + 1, protection, value.ToString());
                    }
                    else if (value is double)
                    {
                        this.WriteLine("C;Y{0};X{1}{2};K{3}", lineIndex + 1, i + 1, protection, this.ToString(value, true));
                    }
                    else if (value is string)
                    {
                        this.WriteLine("C;Y{0};X{1}{2};K\"{3}\"", lineIndex + 1, i + 1, protection, this.ChangeText(value.ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the dialog is cancelled and writes nothing; the dialog's result must
        /// be this class's ConvertParameter for the unboxing cast to succeed.
        /// </summary>
        internal override bool Save()
        {
            if (Program.RunGUI)
            {
                object parameter = null;
                if (this.ShowDialog(ref parameter))
                {
                    this.DoSave((ConvertParameter)parameter);
                    return true;
                }
                return false;
            }
            // Without a GUI all options come from the Sylk entries in UserSettings.
            this.DoSave(new ConvertParameter(UserSettings.SylkDefaultFont, UserSettings.SylkFontName, UserSettings.SylkFontStyle, UserSettings.SylkFontSize, UserSettings.SylkNoHeader, UserSettings.SylkNoGridlines, UserSettings.SylkSheetProtection));
            return true;
        }

        /// <summary>
        /// Writes the header records, then the records for each input line until ReadLine returns
        /// null, then the E terminator, and finally closes the output.
        /// </summary>
        private void DoSave(ConvertParameter convert)
        {
            // Only non-skipped columns are kept, so field i of each record is paired with
            // non-skipped column i.
            ColumnFormat[] columns = this.Project.ConvertParameter.ColumnCollection.ToNotSkiped();
            this.WriteLine("ID;P{0}", System.Windows.Forms.Application.ProductName);
            this.WriteLine("O;D;V0;K47;G100 0.001");
            // The default gives Arial 10 regular plus Arial 10 bold. Otherwise the chosen font is
            // written together with a bold counterpart: Standard or Bold gives Bold, and any other
            // style gives Bold_Italic.
            if (convert.DefaultFont)
            {
                this.WriteFont("Arial", OptionsFontStyle.Standard, 10);
                this.WriteFont("Arial", OptionsFontStyle.Bold, 10);
            }
            else
            {
                this.WriteFont(convert.FontName, convert.FontStyle, convert.FontSize);
                this.WriteFont(convert.FontName, ((convert.FontStyle == OptionsFontStyle.Standard) || (convert.FontStyle == OptionsFontStyle.Bold)) ? OptionsFontStyle.Bold : OptionsFontStyle.Bold_Italic, convert.FontSize);
            }
            // Each sheet option writes its own record only when it is set.
            if (convert.NoHeader)
            {
                this.WriteLine("F;H");
            }
            if (convert.NoGridlines)
            {
                this.WriteLine("F;G");
            }
            if (convert.SheetProtection)
            {
                this.WriteLine("O;P");
            }
            // lineIndex counts every record read, header lines included, and becomes the row
            // number in WriteLineItems.
            int lineIndex = 0;
            string[] items = null;
            while ((items = this.ReadLine()) != null)
            {
                this.WriteLineItems(items, lineIndex, convert, columns);
                lineIndex++;
            }
            this.WriteLine("E");
            base.Close();
        }

        /// <summary>
        /// Options from the dialog or from settings; FontName, FontStyle and FontSize only matter
        /// when DefaultFont is false.
        /// </summary>
        internal struct ConvertParameter
        {
            internal bool DefaultFont;
            internal string FontName;
            internal OptionsFontStyle FontStyle;
            internal int FontSize;
            internal bool NoHeader;
            internal bool NoGridlines;
            internal bool SheetProtection;
            internal ConvertParameter(bool defaultFont, string fontName, OptionsFontStyle fontStyle, int fontSize, bool noHeader, bool noGridlines, bool sheetProtection)
            {
                this.DefaultFont = defaultFont;
                this.FontName = fontName;
                this.FontStyle = fontStyle;
                this.FontSize = fontSize;
                this.NoHeader = noHeader;
                this.NoGridlines = noGridlines;
                this.SheetProtection = sheetProtection;
            }
        }
    }
}
