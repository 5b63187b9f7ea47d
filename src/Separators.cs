/*
 * Holds one flag per separator choice plus free text for other separators; ToString joins the
 * chosen ones in a fixed order: tab, semicolon, comma, space, pipe, then OtherString.
 */
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Die Feldtrennzeichen einer getrennten Eingabedatei.
    /// </summary>
    public class Separators
    {
        public bool Tabulator { get; set; }
        public bool Semicolon { get; set; }
        public bool Comma { get; set; }
        public bool Space { get; set; }
        public bool Pipe { get; set; }
        public bool Other { get; set; }
        public string OtherString { get; set; }

        public Separators()
        {
        }

        public Separators(bool tabulator, bool semicolon, bool comma, bool space, bool pipe, bool other, string otherString)
        {
            Tabulator = tabulator;
            Semicolon = semicolon;
            Comma = comma;
            Space = space;
            Pipe = pipe;
            Other = other;
            OtherString = otherString;
        }

        /// <summary>
        /// Die gewählten Trennzeichen als Zeichenkette, wie Convert3.GetSeparators.
        /// </summary>
        public override string ToString()
        {
            // Example: Semicolon and Other set with OtherString "#" give ";#"; no flags set gives
            // an empty string.
            var sb = new StringBuilder();
            if (Tabulator)
                sb.Append("\t");
            if (Semicolon)
                sb.Append(";");
            if (Comma)
                sb.Append(",");
            if (Space)
                sb.Append(" ");
            if (Pipe)
                sb.Append("|");
            // OtherString is appended whole, so it may add several characters, and a null
            // OtherString adds nothing.
            if (Other)
                sb.Append(OtherString);
            return sb.ToString();
        }
    }
}
